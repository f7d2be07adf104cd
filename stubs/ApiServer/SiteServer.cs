// Stand-in for the photo site's server, which can't be had here. A minimal API that answers the
// endpoints the REST client calls, from the form fields it sends, on in-memory state. Settings:
// "ServerKey" (the key every call must carry) and "EmailValidation" ("on" or "off"), given as
// arguments (--ServerKey=...) or environment variables.
using System.Text.RegularExpressions;

namespace ApiServer;

public class Refused(string reason, bool google = false) : Exception(reason)
{
    public bool Google { get; } = google;
}

public class SiteServer
{
    class Item { public int Id; }
    class User : Item { public string Username, Password, Email, FirstName = "", LastName = "", About = "", Gender = "", Avatar = "", Social; }
    class Post : Item { public int UserId; public string Caption, Type; public List<string> Media = new(); public bool Boosted; public HashSet<int> Likes = new(), Saves = new(), Reports = new(); }
    class Comment : Item { public int ParentId, UserId; public string Text; public HashSet<int> Likes = new(); }
    class Story : Item { public int UserId; public string Type, File; }
    class Message : Item { public int From, To; public string Text, HashId; public bool Seen; public HashSet<int> HiddenFor = new(); }
    class Funding : Item { public int UserId; public string Title, Description, Amount, Image; }
    class Note : Item { public int UserId, Other, PostId; public string Type, Text; }
    record Upload(string Name, string FileName, byte[] Data, string ContentType);

    public string ServerKey { get; set; }
    public string EmailValidation { get; set; }

    readonly Dictionary<int, User> users = new();
    readonly Dictionary<string, int> sessions = new();
    readonly HashSet<(int, int)> follows = new(), blocks = new(), chats = new(), userReports = new();
    readonly List<Post> posts = new();
    readonly List<Comment> comments = new(), replies = new();
    readonly List<Story> stories = new();
    readonly List<Message> messages = new();
    readonly List<Funding> fundings = new();
    readonly List<Note> notifications = new(), activities = new();
    readonly Dictionary<string, Upload> files = new();
    int next = 1;

    // Per call: the form, its files, the caller and the address uploads are served from.
    IFormCollection form;
    List<Upload> uploads;
    User me;
    string baseUrl;

    public SiteServer(string serverKey, string emailValidation)
    {
        ServerKey = serverKey;
        EmailValidation = emailValidation;
    }

    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
        var site = new SiteServer(builder.Configuration["ServerKey"] ?? "server-key", builder.Configuration["EmailValidation"] ?? "off");
        builder.Services.AddSingleton(site);
        var app = builder.Build();
        app.MapPost("/endpoints/v1/{section}/{action}", site.Handle);
        app.MapGet("/upload/{name}", (string name) => site.files.TryGetValue(name, out var f) ? Results.File(f.Data, f.ContentType) : Results.NotFound());
        return app;
    }

    async Task<IResult> Handle(string section, string action, HttpRequest request)
    {
        var callForm = await request.ReadFormAsync();
        var callUploads = new List<Upload>();
        foreach (var file in callForm.Files)
        {
            using var stream = new MemoryStream();
            await file.CopyToAsync(stream);
            callUploads.Add(new Upload(file.Name, Path.GetFileName(file.FileName.Replace('\\', '/')), stream.ToArray(), file.ContentType ?? "application/octet-stream"));
        }
        lock (this)
        {
            (form, uploads, baseUrl, me) = (callForm, callUploads, $"{request.Scheme}://{request.Host}", null);
            try
            {
                if (S("server_key") != ServerKey)
                    throw new Refused("Invalid server key");
                var key = section + "/" + action;
                if (key is not ("settings/get_setting" or "auth/login" or "auth/register" or "auth/forget" or "auth/social_login"))
                    me = sessions.TryGetValue(S("access_token"), out var id) ? users[id] : throw new Refused("Invalid or expired access token");
                var reply = Answer(key);
                reply["code"] = "200";
                reply["status"] = "OK";
                return Results.Json(reply);
            }
            catch (Refused e) when (e.Google)
            {
                return Results.Json(new { code = "400", status = "Bad Request", message = e.Message });
            }
            catch (Refused e)
            {
                return Results.Json(new { code = "400", status = "Bad Request", errors = new { error_id = 1, error_text = e.Message } });
            }
        }
    }

    Dictionary<string, object> Answer(string key) => key switch
    {
        "settings/get_setting" => Ok(("data", new { site_name = "Photo site stand-in", site_url = baseUrl, validation = EmailValidation })),
        "settings/save_setting" => SaveSettings(),
        "auth/register" => Register(),
        "auth/login" => Login(),
        "auth/forget" => users.Values.Any(u => u.Email == S("email")) ? Ok(("message", "A reset link was sent to " + S("email"))) : throw new Refused("Email not found"),
        "auth/logout" => Ok(("message", sessions.Remove(S("access_token")) ? "Logged out" : "")),
        "auth/delete_account" => DeleteAccount(),
        "auth/social_login" => SocialLogin(),
        "user/follow" => Toggle(follows, (me.Id, Other().Id), "followed", "unfollowed", () => Notify(Other().Id, "followed", 0, "followed you")),
        "user/followers" => Ok(("data", Page(follows.Where(f => f.Item2 == Other().Id).Select(f => UserJson(users[f.Item1]))))),
        "user/following" => Ok(("data", Page(follows.Where(f => f.Item1 == Other().Id).Select(f => UserJson(users[f.Item2]))))),
        "user/fetch_suggestions" => Ok(("data", Page(users.Values.Where(u => u.Id != me.Id && !follows.Contains((me.Id, u.Id)) && !Blocked(u.Id)).Select(UserJson)))),
        "user/block" => Toggle(blocks, (me.Id, Other().Id), "blocked", "unblocked"),
        "user/fetch_blocked_users" => Ok(("data", blocks.Where(b => b.Item1 == me.Id).Select(b => UserJson(users[b.Item2])).ToList())),
        "user/report_user" => Toggle(userReports, (me.Id, Other().Id), "reported", "unreported"),
        "user/fetch_userdata" => Ok(("data", UserJson(Other()))),
        "user/search" => Search(),
        "user/fetch_notifications" => Ok(("data", Page(notifications.Where(n => n.UserId == me.Id).Reverse().Select(n => new { id = n.Id, notifier_id = n.Other, username = users.GetValueOrDefault(n.Other)?.Username, type = n.Type, post_id = n.PostId, text = n.Text })))),
        "user/fetch_activities" => Ok(("data", Page(activities.Where(n => n.UserId == me.Id).Reverse().Select(n => new { id = n.Id, user_id = n.UserId, type = n.Type, post_id = n.PostId, text = n.Text })))),
        "user/fetch_funding" => Ok(("data", Page(fundings.AsEnumerable().Reverse().Select(FundingJson)))),
        "user/create_funding" => CreateFunding(),
        "user/edit_funding" => EditFunding(),
        "post/new_post" => NewPost(),
        "post/fetch_home_posts" => Feed(p => p.UserId == me.Id || follows.Contains((me.Id, p.UserId))),
        "post/fetch_explore" => Feed(p => p.UserId != me.Id),
        "post/fetch_user_posts" => Feed(p => p.UserId == Other().Id),
        "post/fetch_hash_posts" => Feed(p => Hashtags(p.Caption).Contains(S("hash").TrimStart('#'), StringComparer.OrdinalIgnoreCase)),
        "post/fetch_featured_posts" => Feed(p => p.Boosted),
        "post/fetch_favorites" => Feed(p => p.Saves.Contains(me.Id)),
        "post/like_post" => LikePost(),
        "post/fetch_likes" => Ok(("data", Page(FindPost().Likes.Select(id => UserJson(users[id]))))),
        "post/add_to_favorite" => Toggle(FindPost().Saves, me.Id, "added", "removed"),
        "post/report_post" => Toggle(FindPost().Reports, me.Id, "reported", "unreported"),
        "post/edit_post" => Ok(("message", OwnPost().Caption = S("text"))),
        "post/delete_post" => DeletePost(OwnPost()),
        "post/boost" => Ok(("type", (OwnPost().Boosted = !OwnPost().Boosted) ? "boosted" : "unboosted")),
        "post/add_comment" => AddComment(),
        "post/fetch_comments" => Ok(("data", Page(comments.Where(c => c.ParentId == FindPost().Id).Reverse().Select(CommentJson)))),
        "post/delete_comment" => DeleteComment(),
        "post/like_comment" => Ok(("message", LikeText(Find(comments, N("comment_id"), "Comment").Likes))),
        "post/add_reply" => AddReply(),
        "post/fetch_comment_reply" => Ok(("data", Page(replies.Where(r => r.ParentId == Find(comments, N("comment_id"), "Comment").Id).Reverse().Select(ReplyJson)))),
        "post/like_reply" => Ok(("message", LikeText(Find(replies, N("reply_id"), "Reply").Likes))),
        "story/create_story" => CreateStory(),
        "story/fetch_stories" => Ok(("data", stories.Where(s => s.UserId == me.Id || follows.Contains((me.Id, s.UserId))).Reverse().Select(StoryJson).ToList())),
        "story/delete_story" => DeleteStory(),
        "messages/send_message" => SendMessage(),
        "messages/get_user_messages" => UserMessages(),
        "messages/get_chats" => Chats(),
        "messages/delete_message" => DeleteMessages(),
        "messages/clear_messages" => Ok(("message", "Cleared " + Conversation(Other().Id).Count(m => m.HiddenFor.Add(me.Id)))),
        "messages/delete_chat" => Ok(("message", chats.Remove((me.Id, Other().Id)) ? "Deleted" : "No chat")),
        _ => throw new Refused("Unknown endpoint " + key),
    };

    // Form fields, paging and lookups.
    string S(string name) => form[name].ToString();
    int N(string name) => int.TryParse(S(name), out var n) ? n : 0;
    static Dictionary<string, object> Ok(params (string Key, object Value)[] items) => items.ToDictionary(i => i.Key, i => i.Value);
    List<T> Page<T>(IEnumerable<T> items) => items.Skip(N("offset")).Take(N("limit") > 0 ? N("limit") : int.MaxValue).ToList();
    User Other() => users.TryGetValue(N("user_id"), out var u) ? u : throw new Refused("User not found");
    bool Blocked(int id) => blocks.Contains((me.Id, id)) || blocks.Contains((id, me.Id));
    static T Find<T>(List<T> items, int id, string what) where T : Item => items.FirstOrDefault(i => i.Id == id) ?? throw new Refused(what + " not found");
    Post FindPost() => Find(posts, N("post_id"), "Post");
    Post OwnPost() => FindPost() is var p && p.UserId == me.Id ? p : throw new Refused("You are not the owner of this post");
    static IEnumerable<string> Hashtags(string text) => Regex.Matches(text ?? "", @"#(\w+)").Select(m => m.Groups[1].Value);

    string Store(Upload file)
    {
        var name = $"{next++}_{file.FileName}";
        files[name] = file;
        return $"{baseUrl}/upload/{Uri.EscapeDataString(name)}";
    }

    Dictionary<string, object> Toggle<T>(HashSet<T> set, T item, string added, string removed, Action onAdd = null)
    {
        if (set.Remove(item))
            return Ok(("type", removed));
        set.Add(item);
        onAdd?.Invoke();
        activities.Add(new Note { Id = next++, UserId = me.Id, Type = added, Text = added });
        return Ok(("type", added));
    }

    string LikeText(HashSet<int> likes) => likes.Remove(me.Id) ? "unliked" : likes.Add(me.Id) ? "liked" : "";

    void Notify(int userId, string type, int postId, string text)
    {
        if (userId != me.Id)
            notifications.Add(new Note { Id = next++, UserId = userId, Other = me.Id, PostId = postId, Type = type, Text = text });
    }

    object UserJson(User u) => new
    {
        user_id = u.Id, username = u.Username, email = u.Email, fname = u.FirstName, lname = u.LastName, about = u.About,
        gender = u.Gender, avatar = u.Avatar, followers = follows.Count(f => f.Item2 == u.Id), following = follows.Count(f => f.Item1 == u.Id),
        posts_count = posts.Count(p => p.UserId == u.Id), is_following = me != null && follows.Contains((me.Id, u.Id)),
    };

    object PostJson(Post p) => new
    {
        post_id = p.Id, user_id = p.UserId, username = users[p.UserId].Username, description = p.Caption, type = p.Type, media_set = p.Media,
        likes = p.Likes.Count, comments = comments.Count(c => c.ParentId == p.Id), is_liked = p.Likes.Contains(me.Id),
        is_saved = p.Saves.Contains(me.Id), boosted = p.Boosted,
    };

    object CommentJson(Comment c) => new
    {
        id = c.Id, post_id = c.ParentId, user_id = c.UserId, username = users[c.UserId].Username, text = c.Text, likes = c.Likes.Count,
        is_liked = c.Likes.Contains(me.Id), replies = replies.Count(r => r.ParentId == c.Id),
    };

    object ReplyJson(Comment r) => new
    {
        id = r.Id, comment_id = r.ParentId, user_id = r.UserId, username = users[r.UserId].Username, text = r.Text, likes = r.Likes.Count,
        is_liked = r.Likes.Contains(me.Id),
    };

    object StoryJson(Story s) => new { id = s.Id, user_id = s.UserId, username = users[s.UserId].Username, type = s.Type, media_file = s.File };
    object MessageJson(Message m) => new { id = m.Id, from_id = m.From, to_id = m.To, text = m.Text, hash_id = m.HashId };
    object FundingJson(Funding f) => new { id = f.Id, user_id = f.UserId, title = f.Title, description = f.Description, amount = f.Amount, image = f.Image };

    // Sign-in and account.
    Dictionary<string, object> Session(User user)
    {
        var token = Guid.NewGuid().ToString("N");
        sessions[token] = user.Id;
        return Ok(("data", new { user_id = user.Id, access_token = token }));
    }

    Dictionary<string, object> Register()
    {
        if (new[] { "username", "password", "conf_password", "email" }.Any(f => string.IsNullOrWhiteSpace(S(f))))
            throw new Refused("Please fill all the required fields");
        if (S("password") != S("conf_password"))
            throw new Refused("Passwords don't match");
        if (users.Values.Any(u => u.Username.Equals(S("username"), StringComparison.OrdinalIgnoreCase)))
            throw new Refused("This username is already taken");
        if (users.Values.Any(u => u.Email.Equals(S("email"), StringComparison.OrdinalIgnoreCase)))
            throw new Refused("This e-mail is already taken");
        var user = new User { Id = next++, Username = S("username"), Password = S("password"), Email = S("email") };
        users[user.Id] = user;
        return EmailValidation == "on" ? Ok(("message", "Registration successful, please check your email " + user.Email + " to activate your account")) : Session(user);
    }

    Dictionary<string, object> Login()
    {
        var user = users.Values.FirstOrDefault(u => u.Username == S("username") && u.Password == S("password") && u.Social == null);
        return user != null ? Session(user) : throw new Refused("Incorrect username or password");
    }

    Dictionary<string, object> DeleteAccount()
    {
        if (me.Password != S("password"))
            throw new Refused("Wrong password");
        users.Remove(me.Id);
        foreach (var token in sessions.Where(s => s.Value == me.Id).Select(s => s.Key).ToList())
            sessions.Remove(token);
        follows.RemoveWhere(f => f.Item1 == me.Id || f.Item2 == me.Id);
        foreach (var post in posts.Where(p => p.UserId == me.Id).ToList())
            DeletePost(post);
        return Ok(("message", "Your account was deleted"));
    }

    Dictionary<string, object> SocialLogin()
    {
        if (S("provider") == "google" && string.IsNullOrEmpty(S("google_key")))
            throw new Refused("A google_key is required to sign in with google", google: true);
        if (string.IsNullOrEmpty(S("provider")) || string.IsNullOrEmpty(S("access_token")))
            throw new Refused("Provider and access token are required");
        var identity = S("provider") + ":" + S("access_token");
        var user = users.Values.FirstOrDefault(u => u.Social == identity);
        if (user == null)
        {
            user = new User { Id = next++, Social = identity, Email = "" };
            user.Username = S("provider") + "_" + user.Id;
            users[user.Id] = user;
        }
        return Session(user);
    }

    Dictionary<string, object> SaveSettings()
    {
        if (uploads.FirstOrDefault(u => u.Name == "avatar") is { } avatar)
            return Ok(("message", me.Avatar = Store(avatar)));
        if (form.ContainsKey("email") && users.Values.Any(u => u != me && u.Email.Equals(S("email"), StringComparison.OrdinalIgnoreCase)))
            throw new Refused("This e-mail is already taken");
        if (form.ContainsKey("username") && users.Values.Any(u => u != me && u.Username.Equals(S("username"), StringComparison.OrdinalIgnoreCase)))
            throw new Refused("This username is already taken");
        if (form.ContainsKey("email")) me.Email = S("email");
        if (form.ContainsKey("username")) me.Username = S("username");
        if (form.ContainsKey("fname")) me.FirstName = S("fname");
        if (form.ContainsKey("lname")) me.LastName = S("lname");
        if (form.ContainsKey("about")) me.About = S("about");
        if (form.ContainsKey("gender")) me.Gender = S("gender");
        return Ok(("message", "Your settings were saved"));
    }

    Dictionary<string, object> Search()
    {
        var word = S("word");
        var found = users.Values.Where(u => u.Username.Contains(word, StringComparison.OrdinalIgnoreCase) && !Blocked(u.Id)).Select(UserJson);
        var tags = posts.SelectMany(p => Hashtags(p.Caption)).Where(t => t.Contains(word.TrimStart('#'), StringComparison.OrdinalIgnoreCase));
        return Ok(("data", new { users = Page(found), hash = tags.Distinct(StringComparer.OrdinalIgnoreCase).ToList() }));
    }

    // Fundings.
    Dictionary<string, object> CreateFunding()
    {
        if (string.IsNullOrWhiteSpace(S("title")))
            throw new Refused("The title is required");
        var funding = new Funding { Id = next++, UserId = me.Id, Title = S("title"), Description = S("description"), Amount = S("amount") };
        funding.Image = uploads.FirstOrDefault(u => u.Name == "image") is { } image ? Store(image) : "";
        fundings.Add(funding);
        return Ok(("data", FundingJson(funding)));
    }

    Dictionary<string, object> EditFunding()
    {
        var funding = Find(fundings, N("id"), "Funding");
        if (funding.UserId != me.Id)
            throw new Refused("You are not the owner of this funding");
        if (string.IsNullOrWhiteSpace(S("title")))
            throw new Refused("The title is required");
        (funding.Title, funding.Description, funding.Amount) = (S("title"), S("description"), S("amount"));
        if (uploads.FirstOrDefault(u => u.Name == "image") is { } image)
            funding.Image = Store(image);
        return Ok(("message", "Funding updated"));
    }

    // Posts, likes and comments.
    Dictionary<string, object> NewPost()
    {
        var post = new Post { Id = next++, UserId = me.Id, Caption = S("caption"), Type = "text" };
        if (uploads.Count > 0)
        {
            post.Type = uploads.Any(u => u.Name == "video") ? "video" : "image";
            post.Media.AddRange(uploads.Select(Store));
        }
        else if (!string.IsNullOrEmpty(S("gif_url")))
            (post.Type, post.Media) = ("gif", [S("gif_url")]);
        else if (!string.IsNullOrEmpty(S("video_url")))
            (post.Type, post.Media) = ("video", [S("video_url")]);
        posts.Add(post);
        activities.Add(new Note { Id = next++, UserId = me.Id, PostId = post.Id, Type = "posted", Text = post.Caption });
        return Ok(("id", post.Id), ("message", "Post created"));
    }

    Dictionary<string, object> Feed(Func<Post, bool> filter) => Ok(("data", Page(posts.Where(p => filter(p) && !Blocked(p.UserId)).Reverse().Select(PostJson))));

    Dictionary<string, object> LikePost()
    {
        var post = FindPost();
        var reply = Toggle(post.Likes, me.Id, "liked", "unliked", () => Notify(post.UserId, "liked", post.Id, "liked your post"));
        reply["likes"] = post.Likes.Count;
        return reply;
    }

    Dictionary<string, object> DeletePost(Post post)
    {
        posts.Remove(post);
        comments.RemoveAll(c => c.ParentId == post.Id);
        return Ok(("message", "Post deleted"));
    }

    Dictionary<string, object> AddComment()
    {
        var post = FindPost();
        if (string.IsNullOrWhiteSpace(S("text")))
            throw new Refused("The comment is empty");
        var comment = new Comment { Id = next++, ParentId = post.Id, UserId = me.Id, Text = S("text") };
        comments.Add(comment);
        Notify(post.UserId, "commented", post.Id, comment.Text);
        activities.Add(new Note { Id = next++, UserId = me.Id, PostId = post.Id, Type = "commented", Text = comment.Text });
        return Ok(("data", CommentJson(comment)));
    }

    Dictionary<string, object> DeleteComment()
    {
        var comment = Find(comments, N("comment_id"), "Comment");
        if (comment.UserId != me.Id && posts.First(p => p.Id == comment.ParentId).UserId != me.Id)
            throw new Refused("You can't delete this comment");
        comments.Remove(comment);
        replies.RemoveAll(r => r.ParentId == comment.Id);
        return Ok(("message", "Comment deleted"));
    }

    Dictionary<string, object> AddReply()
    {
        var comment = Find(comments, N("comment_id"), "Comment");
        if (string.IsNullOrWhiteSpace(S("text")))
            throw new Refused("The reply is empty");
        var reply = new Comment { Id = next++, ParentId = comment.Id, UserId = me.Id, Text = S("text") };
        replies.Add(reply);
        return Ok(("data", ReplyJson(reply)));
    }

    // Stories.
    Dictionary<string, object> CreateStory()
    {
        var file = uploads.FirstOrDefault() ?? throw new Refused("No file was uploaded");
        var story = new Story { Id = next++, UserId = me.Id, Type = file.Name, File = Store(file) };
        stories.Add(story);
        return Ok(("data", StoryJson(story)));
    }

    Dictionary<string, object> DeleteStory()
    {
        var story = Find(stories, N("story_id"), "Story");
        if (story.UserId != me.Id)
            throw new Refused("You are not the owner of this story");
        stories.Remove(story);
        return Ok(("message", "Story deleted"));
    }

    // Messages.
    IEnumerable<Message> Conversation(int other) =>
        messages.Where(m => ((m.From == me.Id && m.To == other) || (m.From == other && m.To == me.Id)) && !m.HiddenFor.Contains(me.Id));

    Dictionary<string, object> SendMessage()
    {
        var to = Other();
        if (string.IsNullOrWhiteSpace(S("text")))
            throw new Refused("The message is empty");
        if (Blocked(to.Id))
            throw new Refused("You can't message this user");
        var message = new Message { Id = next++, From = me.Id, To = to.Id, Text = S("text"), HashId = S("hash_id") };
        messages.Add(message);
        chats.Add((me.Id, to.Id));
        chats.Add((to.Id, me.Id));
        return Ok(("data", MessageJson(message)));
    }

    Dictionary<string, object> UserMessages()
    {
        var limit = N("limit") > 0 ? N("limit") : 30;
        var list = Conversation(Other().Id).Where(m => !(form.ContainsKey("new") && (m.To != me.Id || m.Seen)));
        list = form.ContainsKey("after") ? list.Where(m => m.Id > N("after")).Take(limit)
            : list.Where(m => !form.ContainsKey("before") || m.Id < N("before")).TakeLast(limit);
        var page = list.ToList();
        foreach (var m in page.Where(m => m.To == me.Id))
            m.Seen = true;
        return Ok(("data", page.Select(MessageJson).ToList()));
    }

    Dictionary<string, object> Chats()
    {
        var list = chats.Where(c => c.Item1 == me.Id && users.ContainsKey(c.Item2))
            .Select(c => (user: users[c.Item2], last: Conversation(c.Item2).LastOrDefault()))
            .OrderByDescending(c => c.last?.Id ?? 0)
            .Select(c => new { user = UserJson(c.user), last_message = c.last == null ? null : MessageJson(c.last) });
        return Ok(("data", Page(list)));
    }

    Dictionary<string, object> DeleteMessages()
    {
        var ids = S("messages").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToHashSet();
        var deleted = messages.RemoveAll(m => ids.Contains(m.Id) && m.From == me.Id && m.To == Other().Id);
        return Ok(("message", deleted + " messages deleted"));
    }
}
