/*
 * Holds the server endpoint URLs used by the client. Each one is built by appending a fixed path
 * under "/endpoints/v1/" to Client.WebsiteUrl, grouped by area: auth, user, post, story, settings
 * and messages.
 */
namespace PixelPhotoClient
{
    /// <summary>
    /// These are static field initializers, so each string is joined once, at or before the class
    /// is first used. Changing Client.WebsiteUrl afterwards does not update them. The fields are
    /// public and not readonly, so any caller can reassign one.
    /// </summary>
    static class UrlsApi
    {
        public static string ApiLogin = Client.WebsiteUrl + "/endpoints/v1/auth/login";
        public static string ApiRegister = Client.WebsiteUrl + "/endpoints/v1/auth/register";
        public static string ApiForgetPassword = Client.WebsiteUrl + "/endpoints/v1/auth/forget";
        public static string ApiLogout = Client.WebsiteUrl + "/endpoints/v1/auth/logout";
        public static string ApiDeleteAccount = Client.WebsiteUrl + "/endpoints/v1/auth/delete_account";
        public static string ApiSocialLogin = Client.WebsiteUrl + "/endpoints/v1/auth/social_login";
        public static string ApiReportUnreportUser = Client.WebsiteUrl + "/endpoints/v1/user/report_user";
        public static string ApiBlockUnblock = Client.WebsiteUrl + "/endpoints/v1/user/block";
        public static string ApiFollowUnfollow = Client.WebsiteUrl + "/endpoints/v1/user/follow";
        public static string ApiGetUsersFollowers = Client.WebsiteUrl + "/endpoints/v1/user/followers";
        public static string ApiFollowing = Client.WebsiteUrl + "/endpoints/v1/user/following";
        public static string ApiFetchSuggestionsUsers = Client.WebsiteUrl + "/endpoints/v1/user/fetch_suggestions";
        public static string ApiFetchNotifications = Client.WebsiteUrl + "/endpoints/v1/user/fetch_notifications";
        public static string ApiFetchUserData = Client.WebsiteUrl + "/endpoints/v1/user/fetch_userdata";
        public static string ApiSearchUsersHashtags = Client.WebsiteUrl + "/endpoints/v1/user/search";
        public static string ApiFetchBlockedUsers = Client.WebsiteUrl + "/endpoints/v1/user/fetch_blocked_users";
        public static string ApiFetchComments = Client.WebsiteUrl + "/endpoints/v1/post/fetch_comments";
        /// <summary>
        /// This is the only entry that ends in a query string, "?access_token=". Callers must
        /// append the token value directly after it, not add another "?".
        /// </summary>
        public static string ApiFetchLikes = Client.WebsiteUrl + "/endpoints/v1/post/fetch_likes?access_token=";
        public static string ApiFetchFeaturedPosts = Client.WebsiteUrl + "/endpoints/v1/post/fetch_featured_posts";
        public static string ApiNewPost = Client.WebsiteUrl + "/endpoints/v1/post/new_post";
        public static string ApiAddRemoveFromFavorite = Client.WebsiteUrl + "/endpoints/v1/post/add_to_favorite";
        public static string ApiFetchFavoritePosts = Client.WebsiteUrl + "/endpoints/v1/post/fetch_favorites";
        public static string ApiFetchExplorePosts = Client.WebsiteUrl + "/endpoints/v1/post/fetch_explore";
        public static string ApiFetchPostsByHashtag = Client.WebsiteUrl + "/endpoints/v1/post/fetch_hash_posts";
        /// <summary>
        /// This uses the same path as ApiNewPost, so video posts and regular posts go to one
        /// endpoint.
        /// </summary>
        public static string ApiPostVideoFrom = Client.WebsiteUrl + "/endpoints/v1/post/new_post";
        public static string ApiFetchUserPostsByUserId = Client.WebsiteUrl + "/endpoints/v1/post/fetch_user_posts";
        public static string ApiLikePost = Client.WebsiteUrl + "/endpoints/v1/post/like_post";
        public static string ApiAddComment = Client.WebsiteUrl + "/endpoints/v1/post/add_comment";
        public static string ApiDeleteComment = Client.WebsiteUrl + "/endpoints/v1/post/delete_comment";
        public static string ApiFetchHomePosts = Client.WebsiteUrl + "/endpoints/v1/post/fetch_home_posts";
        public static string ApiDeletePosts = Client.WebsiteUrl + "/endpoints/v1/post/delete_post";
        public static string ApiReportPosts = Client.WebsiteUrl + "/endpoints/v1/post/report_post";
        public static string ApiEditPosts = Client.WebsiteUrl + "/endpoints/v1/post/edit_post";
        public static string ApiLikeComment = Client.WebsiteUrl + "/endpoints/v1/post/like_comment";
        public static string ApiLikeReply = Client.WebsiteUrl + "/endpoints/v1/post/like_reply";
        public static string ApiFetchCommentReply = Client.WebsiteUrl + "/endpoints/v1/post/fetch_comment_reply";
        public static string ApiAddReply = Client.WebsiteUrl + "/endpoints/v1/post/add_reply";
        public static string ApiBoost = Client.WebsiteUrl + "/endpoints/v1/post/boost";
        public static string ApiCreateStory = Client.WebsiteUrl + "/endpoints/v1/story/create_story";
        public static string ApiFetchStories = Client.WebsiteUrl + "/endpoints/v1/story/fetch_stories";
        public static string ApiDeleteStory = Client.WebsiteUrl + "/endpoints/v1/story/delete_story";
        public static string ApiSaveSettings = Client.WebsiteUrl + "/endpoints/v1/settings/save_setting";
        public static string ApiGetSettings = Client.WebsiteUrl + "/endpoints/v1/settings/get_setting";
        public static string ApiGetChats = Client.WebsiteUrl + "/endpoints/v1/messages/get_chats";
        public static string ApiGetUserMessages = Client.WebsiteUrl + "/endpoints/v1/messages/get_user_messages";
        public static string ApiSendMessage = Client.WebsiteUrl + "/endpoints/v1/messages/send_message";
        public static string ApiClearMessages = Client.WebsiteUrl + "/endpoints/v1/messages/clear_messages";
        public static string ApiDeleteChat = Client.WebsiteUrl + "/endpoints/v1/messages/delete_chat";
        public static string ApiDeleteMessage = Client.WebsiteUrl + "/endpoints/v1/messages/delete_message";
        /// <summary>
        /// The funding endpoints sit under the user path, not under a separate area.
        /// </summary>
        public static string ApiFetchFunding = Client.WebsiteUrl + "/endpoints/v1/user/fetch_funding";
        public static string ApiFetchUserFunding = Client.WebsiteUrl + "/endpoints/v1/user/fetch_user_funding";
        public static string ApiCreateFunding = Client.WebsiteUrl + "/endpoints/v1/user/create_funding";
        public static string ApiGetFunding = Client.WebsiteUrl + "/endpoints/v1/user/get_funding";
        public static string ApiDeleteFunding = Client.WebsiteUrl + "/endpoints/v1/user/delete_funding";
        public static string ApiEditFunding = Client.WebsiteUrl + "/endpoints/v1/user/edit_funding";
        public static string ApiFetchActivities = Client.WebsiteUrl + "/endpoints/v1/user/fetch_activities";
    }
}
