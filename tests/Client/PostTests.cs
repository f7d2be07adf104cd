/*
 * Covers posts, feeds, likes, favourites, comments, replies and stories through the client's
 * request calls against the shared site. As in the other site tests, the account made last by
 * NewUser or switched to with Use is the one acting. The order of NewUser, NewPost and Use
 * therefore decides who owns and who views each item. NewPost makes a text post for the current
 * user, Post finds one post by id in its owner's list as the current user sees it, and Ids reduces
 * any post-list reply to ids after asserting a 200.
 */
using PixelPhotoClient.Classes.Global;
using PixelPhotoClient.Classes.Post;
using PixelPhotoClient.Classes.Story;
using PixelPhotoClient.Classes.User;
using PixelPhotoClient.RestCalls;
using Xunit;
using static Tests.Client.SiteFixture;

namespace Tests.Client;

[Collection("site")]
public class PostTests
{
    /// <summary>
    /// Posts a text-only post with no files and no gif URL, and returns the new post's id.
    /// </summary>
    static async Task<int> NewPost(string caption) => Ok<MessageIdObject>(await RequestsAsync.Post.PostMedia("Text", null, caption, null)).Id;

    /// <summary>
    /// Looks the post up among up to 100 of the owner's posts, so flags such as IsLiked and IsSaved
    /// reflect the current user; Single throws if the id is absent.
    /// </summary>
    static async Task<PostDataObject> Post(Account owner, int id) =>
        Ok<FetchUserPostsByUserIdObject>(await RequestsAsync.Post.FetchUserPostsById(owner.IdText, "100", "0")).Data.Single(p => p.PostId == id);

    [Fact]
    public async Task PostMediaStoresEachKindAndReportsUnreadableFiles()
    {
        var me = await NewUser();
        // The image file's content is read back after upload through its media URL.
        var image = await RequestsAsync.Post.PostMedia("Image", [new Attachments { FileUrl = TempFile("jpg", "jpeg bytes"), TypeAttachment = "image" }], "a photo", null);
        // The video carries a thumbnail as a nested attachment, which is why its post later has
        // two media entries.
        var video = await RequestsAsync.Post.PostMedia("Video", [new Attachments { FileUrl = TempFile("mp4"), TypeAttachment = "video", Thumb = new Attachments { FileUrl = TempFile("png"), TypeAttachment = "thumb" } }], "", null);
        // The gif is given by URL rather than by file, and that URL is stored as its media
        // unchanged.
        var gif = await RequestsAsync.Post.PostMedia("Gif", null, "funny", "http://gif.test/cat.gif");
        var text = await RequestsAsync.Post.PostMedia("Text", null, "just words", null);
        var fromUrl = await RequestsAsync.Post.PostVideoFrom("http://video.test/clip.mp4", "clip");

        var posts = Ok<FetchUserPostsByUserIdObject>(await RequestsAsync.Post.FetchUserPostsById(me.IdText, "10", "0")).Data;
        // Posts come newest first, so this order is the reverse of creation.
        Assert.Equal(new[] { fromUrl, text, gif, video, image }.Select(r => Ok<MessageIdObject>(r).Id), posts.Select(p => p.PostId));
        // A video taken from a URL is stored with the type "video", the same as an uploaded one.
        Assert.Equal(["video", "text", "gif", "video", "image"], posts.Select(p => p.Type));
        // The video was posted with an empty caption, mapped to null here for comparison.
        Assert.Equal(["clip", "just words", "funny", null, "a photo"], posts.Select(p => p.Description == "" ? null : p.Description));
        // Counts: one for the URL video, none for the text post, one for the gif, file plus thumb
        // for the video, and one for the image.
        Assert.Equal([1, 0, 1, 2, 1], posts.Select(p => p.MediaSet.Count));
        Assert.Equal("http://gif.test/cat.gif", posts[2].MediaSet[0]);
        Assert.Equal("jpeg bytes", await PixelPhotoClient.RestHttp.ApiClient.GetStringAsync(posts[4].MediaSet[0]));

        // A path that cannot be read yields 400 with a plain string naming the file, not an error
        // object.
        var (status, reply) = await RequestsAsync.Post.PostMedia("Image", [new Attachments { FileUrl = "/no/such/file.jpg", TypeAttachment = "image" }], "x", null);
        Assert.Equal(400, status);
        Assert.Contains("file.jpg", Assert.IsType<string>(reply));
    }

    [Fact]
    public async Task FeedsShowTheRightPosts()
    {
        var author = await NewUser();
        var tagged = await NewPost("sunset #Beach");
        var boosted = await NewPost("boosted one");
        // The author boosts the post while still the current user.
        Assert.Equal("boosted", Ok<AddBoostPostObject>(await RequestsAsync.Post.BoostPost(boosted.ToString())).Type);
        var reader = await NewUser();
        var own = await NewPost("reader's own");

        // Before following, the reader's home feed holds none of the author's posts.
        Assert.DoesNotContain((await Ids(RequestsAsync.Post.FetchHomePosts("0", "100"))), id => id == tagged);
        await RequestsAsync.User.FollowUnFollow(author.IdText);
        // After following, the home feed starts with the reader's own post and then the author's
        // two, newest first.
        Assert.Equal([own, boosted, tagged], (await Ids(RequestsAsync.Post.FetchHomePosts("0", "100"))).Take(3));
        // Arguments 1 and 1 return just boosted, the second of those three.
        Assert.Equal([boosted], await Ids(RequestsAsync.Post.FetchHomePosts("1", "1")));
        var explore = await Ids(RequestsAsync.Post.FetchExplorePosts("0", "1000"));
        Assert.Contains(tagged, explore);
        // Explore includes other users' posts but not the reader's own.
        Assert.DoesNotContain(own, explore);
        // The lower-case tag finds the post captioned #Beach.
        Assert.Equal([tagged], await Ids(RequestsAsync.Post.FetchPostsByHashtag("beach", "0", "10")));
        // Featured shows the boosted post and not the plain one.
        Assert.Contains(boosted, await Ids(RequestsAsync.Post.FetchFeaturatedPosts()));
        Assert.DoesNotContain(tagged, await Ids(RequestsAsync.Post.FetchFeaturatedPosts()));
    }

    static async Task<List<int>> Ids(Task<(int, object)> call)
    {
        var (status, reply) = await call;
        Assert.Equal(200, status);
        // dynamic reads Data from whichever reply type the call returned; anything other than a
        // post list throws InvalidCastException.
        return ((dynamic)reply).Data is List<PostDataObject> posts ? posts.Select(p => p.PostId).ToList() : throw new InvalidCastException();
    }

    [Fact]
    public async Task LikesAndFavouritesToggle()
    {
        var owner = await NewUser();
        var post = await NewPost("like me");
        var fan = await NewUser();

        // The fan, as the latest NewUser, likes the owner's post, so the count goes from 0 to 1.
        var like = Ok<AddLikeOrRemoveObject>(await RequestsAsync.Post.AddLikeOrRemove(post.ToString()));
        Assert.Equal(("liked", 1), (like.Type, like.Likes));
        Assert.Equal(fan.Id, Assert.Single(Ok<FetchLikesObject>(await RequestsAsync.Post.FetchLikes(post.ToString(), "0", "10")).Data).UserId);
        // The post is fetched while the fan is current, so IsLiked and IsSaved are the fan's
        // flags.
        Assert.True((await Post(owner, post)).IsLiked);
        Assert.Equal("added", Ok<AddRemoveFromFavoriteObject>(await RequestsAsync.Post.AddRemoveFromFavorite(post.ToString())).Type);
        Assert.Equal([post], await Ids(RequestsAsync.Post.FetchFavoritePosts("10", "0")));
        Assert.True((await Post(owner, post)).IsSaved);

        // A second like call undoes the first, and favourites toggle back the same way.
        like = Ok<AddLikeOrRemoveObject>(await RequestsAsync.Post.AddLikeOrRemove(post.ToString()));
        Assert.Equal(("unliked", 0), (like.Type, like.Likes));
        Assert.Equal("removed", Ok<AddRemoveFromFavoriteObject>(await RequestsAsync.Post.AddRemoveFromFavorite(post.ToString())).Type);
        Assert.Empty(await Ids(RequestsAsync.Post.FetchFavoritePosts("10", "0")));

        owner.Use();
        // The owner gets exactly one notification, the like, and nothing for the unlike.
        var note = Assert.Single(Ok<FetchNotificationsObject>(await RequestsAsync.User.FetchNotifications("0", "10")).data);
        Assert.Equal((fan.Id, "liked", post), (note.NotifierId, note.Type, note.PostId));
    }

    [Fact]
    public async Task OnlyTheOwnerEditsDeletesAndBoostsWhileAnyoneReports()
    {
        var owner = await NewUser();
        var post = await NewPost("first caption");
        var other = await NewUser();
        // For edit, delete and boost, a user other than the owner gets an error naming the owner.
        // Reporting works for anyone and toggles.
        Assert.Contains("owner", ErrorText((await RequestsAsync.Post.EditPosts(post.ToString(), "hacked")).Item2));
        Assert.Contains("owner", ErrorText((await RequestsAsync.Post.DeletePosts(post.ToString())).Item2));
        Assert.Contains("owner", ErrorText((await RequestsAsync.Post.BoostPost(post.ToString())).Item2));
        Assert.Equal("reported", Ok<ReportPostsObject>(await RequestsAsync.Post.ReportPosts(post.ToString())).Type);
        Assert.Equal("unreported", Ok<ReportPostsObject>(await RequestsAsync.Post.ReportPosts(post.ToString())).Type);
        // An unknown post id gets a not-found error.
        Assert.Contains("not found", ErrorText((await RequestsAsync.Post.ReportPosts("999999")).Item2));

        owner.Use();
        Ok<MessageObject>(await RequestsAsync.Post.EditPosts(post.ToString(), "second caption"));
        Assert.Equal("second caption", (await Post(owner, post)).Description);
        Assert.Equal("boosted", Ok<AddBoostPostObject>(await RequestsAsync.Post.BoostPost(post.ToString())).Type);
        Assert.Equal("unboosted", Ok<AddBoostPostObject>(await RequestsAsync.Post.BoostPost(post.ToString())).Type);
        Ok<MessageObject>(await RequestsAsync.Post.DeletePosts(post.ToString()));
        // After deletion the owner's list is empty; Ids also accepts this reply type.
        Assert.Empty(await Ids(RequestsAsync.Post.FetchUserPostsById(owner.IdText, "10", "0")));
    }

    [Fact]
    public async Task CommentsAreAddedLikedAndDeletedByAuthorOrPostOwner()
    {
        var owner = await NewUser();
        var post = await NewPost("talk");
        var guest = await NewUser();
        // Guest, the latest NewUser, writes the comment.
        var comment = Ok<AddCommentObject>(await RequestsAsync.Post.AddComment(post.ToString(), "nice")).Data;
        Assert.Equal((post, guest.Id, "nice"), (comment.PostId, comment.UserId, comment.Text));
        Assert.Equal("liked", Ok<MessageObject>(await RequestsAsync.Post.LikeComment(comment.Id.ToString())).Message);
        var listed = Assert.Single(Ok<FetchCommentsObject>(await RequestsAsync.Post.FetchComments(post.ToString(), "0", "10")).Data);
        Assert.Equal((comment.Id, 1, true), (listed.Id, listed.Likes, listed.IsLiked));
        Assert.Equal("unliked", Ok<MessageObject>(await RequestsAsync.Post.LikeComment(comment.Id.ToString())).Message);
        // The commenter's own activity list has the comment first.
        Assert.Equal("commented", Ok<ActivitiesObject>(await RequestsAsync.User.FetchActivities("1", "0")).data[0].Type);

        // A third account, neither the comment's author nor the post owner, may not delete the
        // comment.
        await NewUser();
        Assert.Contains("can't delete", ErrorText((await RequestsAsync.Post.DeleteComment(comment.Id.ToString())).Item2));
        owner.Use();
        // The post owner sees a comment count of 1 and a commented notification, and may delete
        // the comment.
        Assert.Equal(1, (await Post(owner, post)).Comments);
        Assert.Equal("commented", Ok<FetchNotificationsObject>(await RequestsAsync.User.FetchNotifications("0", "1")).data[0].Type);
        Ok<DeleteCommentObject>(await RequestsAsync.Post.DeleteComment(comment.Id.ToString()));
        Assert.Empty(Ok<FetchCommentsObject>(await RequestsAsync.Post.FetchComments(post.ToString(), "0", "10")).Data);
    }

    [Fact]
    public async Task RepliesAreAddedListedAndLiked()
    {
        // The new user comments on their own post and replies within it.
        await NewUser();
        var post = await NewPost("ask");
        var comment = Ok<AddCommentObject>(await RequestsAsync.Post.AddComment(post.ToString(), "question")).Data.Id.ToString();
        var reply = Ok<AddReplyObject>(await RequestsAsync.Post.AddReplyComment(comment, "answer")).Data;
        Assert.Equal((int.Parse(comment), "answer"), (reply.CommentId, reply.Text));
        Assert.Equal("liked", Ok<MessageObject>(await RequestsAsync.Post.LikeReply(reply.Id.ToString())).Message);
        var listed = Assert.Single(Ok<FetchReplyObject>(await RequestsAsync.Post.FetchReplyComment(comment, "10", "0")).Data);
        Assert.Equal((reply.Id, 1, true), (listed.Id, listed.Likes, listed.IsLiked));
        Assert.Equal("unliked", Ok<MessageObject>(await RequestsAsync.Post.LikeReply(reply.Id.ToString())).Message);
        // Replying to an unknown comment id gives a not-found error.
        Assert.Contains("not found", ErrorText((await RequestsAsync.Post.AddReplyComment("999999", "x")).Item2));
    }

    [Fact]
    public async Task StoriesAreSharedWithFollowersAndDeletedByTheirOwner()
    {
        var teller = await NewUser();
        // The story file's bytes come back from its media URL.
        var story = Ok<CreateStoryObject>(await RequestsAsync.Story.CreateStory(new Attachments { FileUrl = TempFile("jpg", "story bytes"), TypeAttachment = "file" })).Data;
        Assert.Equal("story bytes", await PixelPhotoClient.RestHttp.ApiClient.GetStringAsync(story.MediaFile));

        var follower = await NewUser();
        // Before following, the follower's story list is empty; after following, it holds exactly
        // the teller's story.
        Assert.Empty(Ok<FetchStoriesObject>(await RequestsAsync.Story.FetchStories()).Data);
        await RequestsAsync.User.FollowUnFollow(teller.IdText);
        Assert.Equal(story.Id, Assert.Single(Ok<FetchStoriesObject>(await RequestsAsync.Story.FetchStories()).Data).Id);
        // Only the owner may delete; after the delete, the teller's own list is empty too.
        Assert.Contains("owner", ErrorText((await RequestsAsync.Story.DeleteStory(story.Id.ToString())).Item2));

        teller.Use();
        Ok<MessageObject>(await RequestsAsync.Story.DeleteStory(story.Id.ToString()));
        Assert.Empty(Ok<FetchStoriesObject>(await RequestsAsync.Story.FetchStories()).Data);
    }
}
