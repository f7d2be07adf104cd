/*
 * Exercises sending, paging, listing, deleting and clearing direct messages between several fresh
 * accounts. The account made last by NewUser, or picked with Use, is both sender and viewer, so
 * each test switches accounts between steps. Messages lists the ids of the conversation with one
 * account as the current user sees it.
 */
using PixelPhotoClient;
using PixelPhotoClient.Classes.Global;
using PixelPhotoClient.Classes.Messages;
using PixelPhotoClient.RestCalls;
using Xunit;
using static Tests.Client.SiteFixture;

namespace Tests.Client;

[Collection("site")]
public class MessagesTests
{
    /// <summary>
    /// Limit, before and after go as text; unread asks only for messages not yet read.
    /// </summary>
    static async Task<List<int>> Messages(Account with, string limit = "30", string before = "", string after = "", bool unread = false) =>
        Ok<GetUserMessagesObject>(await RequestsAsync.Messages.GetUserMessages(with.IdText, limit, before, after, unread)).Data.Select(m => m.Id).ToList();

    [Fact]
    public async Task SendPageAndListChats()
    {
        var bea = await NewUser();
        var carl = await NewUser();
        var dan = await NewUser();
        carl.Use();
        var toDan = Ok<SendMessageObject>(await RequestsAsync.Messages.SendMessage(dan.IdText, "hi dan", "h0")).Data;
        var ids = new List<int>();
        for (var i = 1; i <= 3; i++)
        {
            var sent = Ok<SendMessageObject>(await RequestsAsync.Messages.SendMessage(bea.IdText, "hello " + i, "h" + i)).Data;
            Assert.Equal((carl.Id, bea.Id, "hello " + i, "h" + i), (sent.FromId, sent.ToId, sent.Text, sent.HashId));
            ids.Add(sent.Id);
        }

        // Of three messages to bea, a limit of 2 returns the newest two in ascending order. Before
        // ids[1] returns only ids[0], and after ids[0] returns the later two.
        Assert.Equal(ids.Skip(1), await Messages(bea, "2"));
        Assert.Equal(ids.Take(1), await Messages(bea, "2", before: ids[1].ToString()));
        Assert.Equal(ids.Skip(1), await Messages(bea, "5", after: ids[0].ToString()));

        var chats = Ok<GetChatsObject>(await RequestsAsync.Messages.GetChats()).data;
        // Chats list the most recent conversation first: the last message to bea came after the
        // one to dan.
        Assert.Equal([bea.Id, dan.Id], chats.Select(c => c.User.UserId));
        Assert.Equal(ids[2], chats[0].LastMessage.Id);
        Assert.Equal(toDan.Id, chats[1].LastMessage.Id);

        bea.Use();
        // Fetching unread messages marks them read, so the first call returns all three and the
        // repeat returns none.
        Assert.Equal(ids, await Messages(carl, unread: true));
        Assert.Empty(await Messages(carl, unread: true));
    }

    [Fact]
    public async Task DeleteClearAndDropChats()
    {
        var eve = await NewUser();
        var fay = await NewUser();
        // Fay is current here as the latest NewUser.
        var mine = Ok<SendMessageObject>(await RequestsAsync.Messages.SendMessage(eve.IdText, "from fay", "a")).Data.Id;
        eve.Use();
        var hers = Ok<SendMessageObject>(await RequestsAsync.Messages.SendMessage(fay.IdText, "from eve", "b")).Data.Id;

        fay.Use();
        // Of the two ids, only fay's own message goes away: eve's stays in fay's list, and later
        // eve no longer sees fay's either.
        Ok<MessageObject>(await RequestsAsync.Messages.DeleteMessages(eve.IdText, [mine, hers]));
        Assert.Equal([hers], await Messages(eve));

        Ok<MessageObject>(await RequestsAsync.Messages.ClearMessages(eve.IdText));
        Assert.Empty(await Messages(eve));
        Ok<MessageObject>(await RequestsAsync.Messages.DeleteChat(eve.IdText));
        Assert.Empty(Ok<GetChatsObject>(await RequestsAsync.Messages.GetChats()).data);

        eve.Use();
        // Clearing and dropping the chat on fay's side leaves eve's view holding her own message.
        Assert.Equal([hers], await Messages(fay));
        // A made-up token is refused with an access token error.
        Current.AccessToken = "stale";
        Assert.Contains("access token", ErrorText((await RequestsAsync.Messages.GetChats()).Item2));
    }
}
