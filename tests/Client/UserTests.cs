using PixelPhotoClient;
using PixelPhotoClient.Classes.Global;
using PixelPhotoClient.Classes.User;
using PixelPhotoClient.RestCalls;
using Xunit;
using static Tests.Client.SiteFixture;

namespace Tests.Client;

[Collection("site")]
public class UserTests
{
    [Fact]
    public async Task FollowTogglesAndShowsInListsNotificationsAndActivities()
    {
        var bob = await NewUser();
        var ann = await NewUser();
        // A limit of 1000 covers every user made by earlier tests in the collection. Before
        // following, bob appears among ann's suggestions.
        Assert.Contains(Ok<GetUserObject>(await RequestsAsync.User.FetchSuggestionsUsers("0", "1000")).Data, u => u.UserId == bob.Id);

        Assert.Equal("followed", Ok<FollowUnfollowObject>(await RequestsAsync.User.FollowUnFollow(bob.IdText)).Type);
        Assert.Equal(ann.Id, Assert.Single(Ok<GetUserObject>(await RequestsAsync.User.GetUserFollowers(bob.IdText, "0", "10")).Data).UserId);
        Assert.Equal(bob.Id, Assert.Single(Ok<GetUserObject>(await RequestsAsync.User.GetUserFollowing(ann.IdText, "0", "10")).Data).UserId);
        var suggestions = Ok<GetUserObject>(await RequestsAsync.User.FetchSuggestionsUsers("0", "1000")).Data;
        // After following, neither the followed user nor the viewer appears in suggestions.
        Assert.DoesNotContain(suggestions, u => u.UserId == bob.Id || u.UserId == ann.Id);
        Assert.Equal("followed", Ok<ActivitiesObject>(await RequestsAsync.User.FetchActivities("10", "0")).data[0].Type);

        bob.Use();
        var note = Assert.Single(Ok<FetchNotificationsObject>(await RequestsAsync.User.FetchNotifications("0", "10")).data);
        Assert.Equal((ann.Id, "followed"), (note.NotifierId, note.Type));

        ann.Use();
        Assert.Equal("unfollowed", Ok<FollowUnfollowObject>(await RequestsAsync.User.FollowUnFollow(bob.IdText)).Type);
        Assert.Empty(Ok<GetUserObject>(await RequestsAsync.User.GetUserFollowers(bob.IdText, "0", "10")).Data);
        Assert.Contains("not found", ErrorText((await RequestsAsync.User.FollowUnFollow("999999")).Item2));
    }

    [Fact]
    public async Task BlockAndReportToggle()
    {
        var troll = await NewUser();
        // This unnamed user becomes Current and does the blocking.
        await NewUser();
        Assert.Equal("blocked", Ok<BlockUnblockObject>(await RequestsAsync.User.BlockUnblock(troll.IdText)).Type);
        Assert.Equal(troll.Id, Assert.Single(Ok<GetUserObject>(await RequestsAsync.User.FetchBlockedUsers()).Data).UserId);
        // Blocked users drop out of suggestions.
        Assert.DoesNotContain(Ok<GetUserObject>(await RequestsAsync.User.FetchSuggestionsUsers("0", "1000")).Data, u => u.UserId == troll.Id);
        Assert.Equal("unblocked", Ok<BlockUnblockObject>(await RequestsAsync.User.BlockUnblock(troll.IdText)).Type);
        Assert.Empty(Ok<GetUserObject>(await RequestsAsync.User.FetchBlockedUsers()).Data);

        Assert.Equal("reported", Ok<ReportUnreportUserObject>(await RequestsAsync.User.ReportUnReportUser(troll.IdText, "spam")).Type);
        Assert.Equal("unreported", Ok<ReportUnreportUserObject>(await RequestsAsync.User.ReportUnReportUser(troll.IdText, "spam")).Type);
    }

    [Fact]
    public async Task ProfileAndSearch()
    {
        var star = await NewUser("searchstar");
        // Posted as star, this gives a post count of 1 and the hashtag "seaside".
        Ok<MessageIdObject>(await RequestsAsync.Post.PostVideoFrom("http://video.test/a.mp4", "at the #seaside"));
        var fan = await NewUser();
        await RequestsAsync.User.FollowUnFollow(star.IdText);

        var profile = Ok<FetchUserDataObject>(await RequestsAsync.User.FetchUserData(star.IdText)).Data;
        // The counts are star's own, while IsFollowing is seen from fan, the current user.
        Assert.Equal(("searchstar", 1, 0, 1, true), (profile.Username, profile.Followers, profile.Following, profile.PostsCount, profile.IsFollowing));
        Assert.Contains("not found", ErrorText((await RequestsAsync.User.FetchUserData("999999")).Item2));

        var found = Ok<SearchUsersHastagsObject>(await RequestsAsync.User.SearchUsersHashtags("sea")).data;
        // Exactly one user and one hashtag must match "sea", so no other test may create a
        // username or hashtag containing it.
        Assert.Equal(star.Id, Assert.Single(found.Users).UserId);
        Assert.Equal("seaside", Assert.Single(found.Hashtags));
    }

    [Fact]
    public async Task AccountSettingsAndAvatar()
    {
        await NewUser("takenmail");
        var me = await NewUser();
        Ok<MessageObject>(await RequestsAsync.User.SaveSettings(new Dictionary<string, string> { ["fname"] = "Ann", ["about"] = "hi", ["gender"] = "female" }));
        var profile = Ok<FetchUserDataObject>(await RequestsAsync.User.FetchUserData(me.IdText)).Data;
        Assert.Equal(("Ann", "hi", "female"), (profile.FirstName, profile.About, profile.Gender));
        Assert.Contains("taken", ErrorText((await RequestsAsync.User.SaveSettings(new Dictionary<string, string> { ["email"] = "takenmail@mail.test" })).Item2));

        Ok<MessageObject>(await RequestsAsync.User.SaveImageUser(TempFile("png", "avatar bytes")));
        var avatar = Ok<FetchUserDataObject>(await RequestsAsync.User.FetchUserData(me.IdText)).Data.Avatar;
        Assert.Equal("avatar bytes", await RestHttp.ApiClient.GetStringAsync(avatar));
    }

    [Fact]
    public async Task FundingsAreCreatedListedAndEditedByTheirOwner()
    {
        await NewUser();
        var first = Ok<CreateFundingObject>(await RequestsAsync.User.CreateFunding("Roof", "new roof", "500", TempFile("jpg"))).Data;
        var second = Ok<CreateFundingObject>(await RequestsAsync.User.CreateFunding("Bike", "a bike", "90", TempFile("jpg"))).Data;
        Assert.Contains("/upload/", first.Image);
        var list = Ok<FetchFundingObject>(await RequestsAsync.User.FetchFunding("2", "0")).Data;
        // Fundings are listed newest first.
        Assert.Equal([second.Id, first.Id], list.Select(f => f.Id));
        Assert.Contains("title", ErrorText((await RequestsAsync.User.CreateFunding("", "x", "1", TempFile("jpg"))).Item2));

        // A null image keeps the stored one, while a new file replaces it.
        Ok<MessageObject>(await RequestsAsync.User.EditFunding(first.Id.ToString(), "Roof 2", "tiles", "600", null));
        Ok<MessageObject>(await RequestsAsync.User.EditFunding(second.Id.ToString(), "Bike 2", "red", "95", TempFile("png")));
        list = Ok<FetchFundingObject>(await RequestsAsync.User.FetchFunding("2", "0")).Data;
        // list[1] is the first funding because of the newest-first order.
        Assert.Equal(("Roof 2", "600", first.Image), (list[1].Title, list[1].Amount, list[1].Image));
        Assert.NotEqual(second.Image, list[0].Image);

        // The new user becomes Current and is not the owner, so the edit is refused.
        await NewUser();
        Assert.Contains("owner", ErrorText((await RequestsAsync.User.EditFunding(first.Id.ToString(), "Mine", "", "1", null)).Item2));
    }
}
