/*
 * Binds a site-settings response through Newtonsoft.Json, with code and status at the top level
 * and a Data block of flat properties under it. Every setting but two is typed as string, so
 * numbers, switches and dates arrive as text, and any parsing is left to whoever reads them. Only
 * header and footer are bools. Each attribute sets NullValueHandling.Ignore, so a JSON null leaves
 * the property at its default and a null string is left out on serialization. Under Newtonsoft's
 * default handling, payload keys that match no property are dropped, and keys the payload lacks
 * leave their properties null.
 */
using Newtonsoft.Json;

namespace PixelPhotoClient.Classes.Global 
{
    /// <summary>
    /// This is the outer envelope. data is null when the response has no data key or sends it as
    /// null, so reading a setting through it without a check throws.
    /// </summary>
    public class GetSettingsObject
    {
        /// <summary>
        /// A numeric JSON code is converted to its text form here, so 200 becomes "200" and
        /// comparisons must be made against strings.
        /// </summary>
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public Data data { get; set; }

        /// <summary>
        /// The property names here are free to change, but each JsonProperty key must keep matching
        /// the server's key, since binding goes by those strings.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// site_url and site_name lead a group of site identity keys. Like every string here,
            /// they keep the exact text the server sends, untrimmed.
            /// </summary>
            [JsonProperty("site_url", NullValueHandling = NullValueHandling.Ignore)]
            public string SiteUrl { get; set; }

            [JsonProperty("site_name", NullValueHandling = NullValueHandling.Ignore)]
            public string SiteName { get; set; }

            [JsonProperty("theme", NullValueHandling = NullValueHandling.Ignore)]
            public string Theme { get; set; }

            [JsonProperty("validation", NullValueHandling = NullValueHandling.Ignore)]
            public string Validation { get; set; }

            /// <summary>
            /// The ffmpeg keys are read as plain text, and this class does not check that a path or
            /// switch value is usable.
            /// </summary>
            [JsonProperty("ffmpeg_sys", NullValueHandling = NullValueHandling.Ignore)]
            public string FfmpegSys { get; set; }

            [JsonProperty("ffmpeg_binary", NullValueHandling = NullValueHandling.Ignore)]
            public string FfmpegBinary { get; set; }

            /// <summary>
            /// The duration arrives as a string, so a JSON number such as 60 is stored as "60". A
            /// reader needing a number must parse it, and parsing an empty value fails.
            /// </summary>
            [JsonProperty("max_video_duration", NullValueHandling = NullValueHandling.Ignore)]
            public string MaxVideoDuration { get; set; }

            [JsonProperty("yt_api", NullValueHandling = NullValueHandling.Ignore)]
            public string YtApi { get; set; }

            [JsonProperty("giphy_api", NullValueHandling = NullValueHandling.Ignore)]
            public string GiphyApi { get; set; }

            /// <summary>
            /// The upload and import keys below are switch-like but typed as string, so they are
            /// compared as text; nothing here maps them to true or false.
            /// </summary>
            [JsonProperty("upload_images", NullValueHandling = NullValueHandling.Ignore)]
            public string UploadImages { get; set; }

            [JsonProperty("upload_videos", NullValueHandling = NullValueHandling.Ignore)]
            public string UploadVideos { get; set; }

            [JsonProperty("import_videos", NullValueHandling = NullValueHandling.Ignore)]
            public string ImportVideos { get; set; }

            [JsonProperty("import_images", NullValueHandling = NullValueHandling.Ignore)]
            public string ImportImages { get; set; }

            /// <summary>
            /// story_system and signup_system follow the same string-typed switch pattern. An
            /// absent key gives null, which differs from any value the server sends.
            /// </summary>
            [JsonProperty("story_system", NullValueHandling = NullValueHandling.Ignore)]
            public string StorySystem { get; set; }

            [JsonProperty("signup_system", NullValueHandling = NullValueHandling.Ignore)]
            public string SignupSystem { get; set; }

            [JsonProperty("delete_account", NullValueHandling = NullValueHandling.Ignore)]
            public string DeleteAccount { get; set; }

            /// <summary>
            /// recaptcha, recaptcha_key, and the later recaptcha_site_key and recaptcha_secret_key
            /// are four separate properties, and none is derived from another.
            /// </summary>
            [JsonProperty("recaptcha", NullValueHandling = NullValueHandling.Ignore)]
            public string Recaptcha { get; set; }

            [JsonProperty("recaptcha_key", NullValueHandling = NullValueHandling.Ignore)]
            public string RecaptchaKey { get; set; }

            /// <summary>
            /// Descriptive site text such as the description, email and meta keywords passes
            /// through unchanged, including any markup or separators it contains.
            /// </summary>
            [JsonProperty("site_desc", NullValueHandling = NullValueHandling.Ignore)]
            public string SiteDesc { get; set; }

            [JsonProperty("site_email", NullValueHandling = NullValueHandling.Ignore)]
            public string SiteEmail { get; set; }

            [JsonProperty("meta_keywords", NullValueHandling = NullValueHandling.Ignore)]
            public string MetaKeywords { get; set; }

            [JsonProperty("obscene", NullValueHandling = NullValueHandling.Ignore)]
            public string Obscene { get; set; }

            /// <summary>
            /// max_upload, caption_len and comment_len are limits held as text. For example, a JSON
            /// 1000 is stored as "1000" and must be parsed before any length comparison.
            /// </summary>
            [JsonProperty("max_upload", NullValueHandling = NullValueHandling.Ignore)]
            public string MaxUpload { get; set; }

            [JsonProperty("caption_len", NullValueHandling = NullValueHandling.Ignore)]
            public string CaptionLen { get; set; }

            [JsonProperty("comment_len", NullValueHandling = NullValueHandling.Ignore)]
            public string CommentLen { get; set; }

            [JsonProperty("language", NullValueHandling = NullValueHandling.Ignore)]
            public string Language { get; set; }

            /// <summary>
            /// The smtp_* block holds mail settings as text, the port included, so a numeric port
            /// in the JSON arrives as its decimal string.
            /// </summary>
            [JsonProperty("smtp_or_mail", NullValueHandling = NullValueHandling.Ignore)]
            public string SmtpOrMail { get; set; }

            [JsonProperty("smtp_host", NullValueHandling = NullValueHandling.Ignore)]
            public string SmtpHost { get; set; }

            [JsonProperty("smtp_username", NullValueHandling = NullValueHandling.Ignore)]
            public string SmtpUsername { get; set; }

            [JsonProperty("smtp_password", NullValueHandling = NullValueHandling.Ignore)]
            public string SmtpPassword { get; set; }

            [JsonProperty("smtp_port", NullValueHandling = NullValueHandling.Ignore)]
            public string SmtpPort { get; set; }

            [JsonProperty("smtp_encryption", NullValueHandling = NullValueHandling.Ignore)]
            public string SmtpEncryption { get; set; }

            /// <summary>
            /// fb_login, tw_login and gl_login are text switches, kept separate from the app id and
            /// key pairs that follow them for each provider.
            /// </summary>
            [JsonProperty("fb_login", NullValueHandling = NullValueHandling.Ignore)]
            public string FbLogin { get; set; }

            [JsonProperty("tw_login", NullValueHandling = NullValueHandling.Ignore)]
            public string TwLogin { get; set; }

            [JsonProperty("gl_login", NullValueHandling = NullValueHandling.Ignore)]
            public string GlLogin { get; set; }

            [JsonProperty("facebook_app_id", NullValueHandling = NullValueHandling.Ignore)]
            public string FacebookAppId { get; set; }

            [JsonProperty("facebook_app_key", NullValueHandling = NullValueHandling.Ignore)]
            public string FacebookAppKey { get; set; }

            [JsonProperty("twitter_app_id", NullValueHandling = NullValueHandling.Ignore)]
            public string TwitterAppId { get; set; }

            [JsonProperty("twitter_app_key", NullValueHandling = NullValueHandling.Ignore)]
            public string TwitterAppKey { get; set; }

            [JsonProperty("google_app_id", NullValueHandling = NullValueHandling.Ignore)]
            public string GoogleAppId { get; set; }

            [JsonProperty("google_app_key", NullValueHandling = NullValueHandling.Ignore)]
            public string GoogleAppKey { get; set; }

            [JsonProperty("site_docs", NullValueHandling = NullValueHandling.Ignore)]
            public string SiteDocs { get; set; }

            /// <summary>
            /// last_created_sitemap, last_backup and last_clean_db are held as text; this class
            /// does not turn them into dates.
            /// </summary>
            [JsonProperty("last_created_sitemap", NullValueHandling = NullValueHandling.Ignore)]
            public string LastCreatedSitemap { get; set; }

            [JsonProperty("last_backup", NullValueHandling = NullValueHandling.Ignore)]
            public string LastBackup { get; set; }

            /// <summary>
            /// story_duration is another numeric-looking value typed as string, and this class
            /// fixes no unit for it.
            /// </summary>
            [JsonProperty("story_duration", NullValueHandling = NullValueHandling.Ignore)]
            public string StoryDuration { get; set; }

            [JsonProperty("last_clean_db", NullValueHandling = NullValueHandling.Ignore)]
            public string LastCleanDb { get; set; }

            [JsonProperty("email_validation", NullValueHandling = NullValueHandling.Ignore)]
            public string EmailValidation { get; set; }

            /// <summary>
            /// The amazone_s3 key must stay spelled as the server sends it. Newtonsoft falls back
            /// to a case-insensitive match but not to a different spelling, and bucket_name, region
            /// and the two key fields bind the same way.
            /// </summary>
            [JsonProperty("amazone_s3", NullValueHandling = NullValueHandling.Ignore)]
            public string AmazoneS3 { get; set; }

            [JsonProperty("bucket_name", NullValueHandling = NullValueHandling.Ignore)]
            public string BucketName { get; set; }

            [JsonProperty("amazone_s3_key", NullValueHandling = NullValueHandling.Ignore)]
            public string AmazoneS3Key { get; set; }

            [JsonProperty("amazone_s3_s_key", NullValueHandling = NullValueHandling.Ignore)]
            public string AmazoneS3SKey { get; set; }

            [JsonProperty("region", NullValueHandling = NullValueHandling.Ignore)]
            public string Region { get; set; }

            /// <summary>
            /// ad1 to ad3 are three independent text slots. Their content is stored verbatim, and
            /// none of them is required.
            /// </summary>
            [JsonProperty("ad1", NullValueHandling = NullValueHandling.Ignore)]
            public string Ad1 { get; set; }

            [JsonProperty("ad2", NullValueHandling = NullValueHandling.Ignore)]
            public string Ad2 { get; set; }

            [JsonProperty("ad3", NullValueHandling = NullValueHandling.Ignore)]
            public string Ad3 { get; set; }

            [JsonProperty("google_analytics", NullValueHandling = NullValueHandling.Ignore)]
            public string GoogleAnalytics { get; set; }

            /// <summary>
            /// The ftp_* keys mirror the smtp block, holding host, username, password, port and
            /// endpoint all as strings, the port included.
            /// </summary>
            [JsonProperty("ftp_upload", NullValueHandling = NullValueHandling.Ignore)]
            public string FtpUpload { get; set; }

            [JsonProperty("ftp_host", NullValueHandling = NullValueHandling.Ignore)]
            public string FtpHost { get; set; }

            [JsonProperty("ftp_username", NullValueHandling = NullValueHandling.Ignore)]
            public string FtpUsername { get; set; }

            [JsonProperty("ftp_password", NullValueHandling = NullValueHandling.Ignore)]
            public string FtpPassword { get; set; }

            [JsonProperty("ftp_port", NullValueHandling = NullValueHandling.Ignore)]
            public string FtpPort { get; set; }

            [JsonProperty("ftp_endpoint", NullValueHandling = NullValueHandling.Ignore)]
            public string FtpEndpoint { get; set; }

            [JsonProperty("app_api_id", NullValueHandling = NullValueHandling.Ignore)]
            public string AppApiId { get; set; }

            [JsonProperty("app_api_key", NullValueHandling = NullValueHandling.Ignore)]
            public string AppApiKey { get; set; }

            /// <summary>
            /// The JSON key here is written with an uppercase ID. On reading, Newtonsoft tries an
            /// exact match first and then a case-insensitive one, so an all-lowercase form would
            /// also bind. Serialization writes the key exactly as declared.
            /// </summary>
            [JsonProperty("wowonder_app_ID", NullValueHandling = NullValueHandling.Ignore)]
            public string WowonderAppId { get; set; }

            [JsonProperty("wowonder_app_key", NullValueHandling = NullValueHandling.Ignore)]
            public string WowonderAppKey { get; set; }

            [JsonProperty("wowonder_domain_uri", NullValueHandling = NullValueHandling.Ignore)]
            public string WowonderDomainUri { get; set; }

            [JsonProperty("wowonder_login", NullValueHandling = NullValueHandling.Ignore)]
            public string WowonderLogin { get; set; }

            /// <summary>
            /// last_run and config_run are held as text and are not interpreted here.
            /// </summary>
            [JsonProperty("last_run", NullValueHandling = NullValueHandling.Ignore)]
            public string LastRun { get; set; }

            [JsonProperty("config_run", NullValueHandling = NullValueHandling.Ignore)]
            public string ConfigRun { get; set; }

            [JsonProperty("wowonder_domain_icon", NullValueHandling = NullValueHandling.Ignore)]
            public string WowonderDomainIcon { get; set; }

            [JsonProperty("server_key", NullValueHandling = NullValueHandling.Ignore)]
            public string ServerKey { get; set; }

            [JsonProperty("playtube_url", NullValueHandling = NullValueHandling.Ignore)]
            public string PlaytubeUrl { get; set; }

            [JsonProperty("recaptcha_site_key", NullValueHandling = NullValueHandling.Ignore)]
            public string RecaptchaSiteKey { get; set; }

            [JsonProperty("recaptcha_secret_key", NullValueHandling = NullValueHandling.Ignore)]
            public string RecaptchaSecretKey { get; set; }

            /// <summary>
            /// watermark and watermark_link are separate strings, so one may be set while the other
            /// is null.
            /// </summary>
            [JsonProperty("watermark", NullValueHandling = NullValueHandling.Ignore)]
            public string Watermark { get; set; }

            [JsonProperty("watermark_link", NullValueHandling = NullValueHandling.Ignore)]
            public string WatermarkLink { get; set; }

            [JsonProperty("mp4_links", NullValueHandling = NullValueHandling.Ignore)]
            public string Mp4Links { get; set; }

            [JsonProperty("playtube_links", NullValueHandling = NullValueHandling.Ignore)]
            public string PlaytubeLinks { get; set; }

            [JsonProperty("face_filter", NullValueHandling = NullValueHandling.Ignore)]
            public string FaceFilter { get; set; }

            /// <summary>
            /// push, push_id and push_key arrive as text. A JSON null for any of them is skipped
            /// and leaves it null, the same as an absent key.
            /// </summary>
            [JsonProperty("push", NullValueHandling = NullValueHandling.Ignore)]
            public string Push { get; set; }

            [JsonProperty("push_id", NullValueHandling = NullValueHandling.Ignore)]
            public string PushId { get; set; }

            [JsonProperty("push_key", NullValueHandling = NullValueHandling.Ignore)]
            public string PushKey { get; set; }

            /// <summary>
            /// The affiliate keys pair a type with two amounts. amount_ref and amount_percent_ref
            /// are strings, so any conversion to a number happens outside this class.
            /// </summary>
            [JsonProperty("affiliate_system", NullValueHandling = NullValueHandling.Ignore)]
            public string AffiliateSystem { get; set; }

            [JsonProperty("affiliate_type", NullValueHandling = NullValueHandling.Ignore)]
            public string AffiliateType { get; set; }

            [JsonProperty("amount_ref", NullValueHandling = NullValueHandling.Ignore)]
            public string AmountRef { get; set; }

            [JsonProperty("amount_percent_ref", NullValueHandling = NullValueHandling.Ignore)]
            public string AmountPercentRef { get; set; }

            /// <summary>
            /// currency and the payment keys after it are plain strings, and none is validated or
            /// combined with another when the response is bound.
            /// </summary>
            [JsonProperty("currency", NullValueHandling = NullValueHandling.Ignore)]
            public string Currency { get; set; }

            [JsonProperty("credit_card", NullValueHandling = NullValueHandling.Ignore)]
            public string CreditCard { get; set; }

            [JsonProperty("stripe_secret", NullValueHandling = NullValueHandling.Ignore)]
            public string StripeSecret { get; set; }

            [JsonProperty("stripe_id", NullValueHandling = NullValueHandling.Ignore)]
            public string StripeId { get; set; }

            [JsonProperty("paypal_mode", NullValueHandling = NullValueHandling.Ignore)]
            public string PaypalMode { get; set; }

            [JsonProperty("paypal_id", NullValueHandling = NullValueHandling.Ignore)]
            public string PaypalId { get; set; }

            [JsonProperty("paypal_secret", NullValueHandling = NullValueHandling.Ignore)]
            public string PaypalSecret { get; set; }

            /// <summary>
            /// pro_price keeps the number's text, so a JSON 9.99 is stored as "9.99" and must be
            /// parsed before any arithmetic.
            /// </summary>
            [JsonProperty("pro_price", NullValueHandling = NullValueHandling.Ignore)]
            public string ProPrice { get; set; }

            [JsonProperty("bank_payment", NullValueHandling = NullValueHandling.Ignore)]
            public string BankPayment { get; set; }

            [JsonProperty("bank_transfer_note", NullValueHandling = NullValueHandling.Ignore)]
            public string BankTransferNote { get; set; }

            [JsonProperty("pro_system", NullValueHandling = NullValueHandling.Ignore)]
            public string ProSystem { get; set; }

            [JsonProperty("boosted_posts", NullValueHandling = NullValueHandling.Ignore)]
            public string BoostedPosts { get; set; }

            /// <summary>
            /// ad_c_price and ad_v_price are two separate price strings, and nothing here links
            /// them to the user_ads switch below.
            /// </summary>
            [JsonProperty("ad_c_price", NullValueHandling = NullValueHandling.Ignore)]
            public string AdCPrice { get; set; }

            [JsonProperty("ad_v_price", NullValueHandling = NullValueHandling.Ignore)]
            public string AdVPrice { get; set; }

            [JsonProperty("google_map", NullValueHandling = NullValueHandling.Ignore)]
            public string GoogleMap { get; set; }

            [JsonProperty("google_map_api", NullValueHandling = NullValueHandling.Ignore)]
            public string GoogleMapApi { get; set; }

            [JsonProperty("user_ads", NullValueHandling = NullValueHandling.Ignore)]
            public string UserAds { get; set; }

            [JsonProperty("business_account", NullValueHandling = NullValueHandling.Ignore)]
            public string BusinessAccount { get; set; }

            /// <summary>
            /// withdraw_system, raise_money and raise_money_type continue the text-switch pattern.
            /// A missing key leaves each one null rather than empty.
            /// </summary>
            [JsonProperty("withdraw_system", NullValueHandling = NullValueHandling.Ignore)]
            public string WithdrawSystem { get; set; }

            [JsonProperty("raise_money", NullValueHandling = NullValueHandling.Ignore)]
            public string RaiseMoney { get; set; }

            [JsonProperty("raise_money_type", NullValueHandling = NullValueHandling.Ignore)]
            public string RaiseMoneyType { get; set; }

            /// <summary>
            /// version is kept as the exact text sent, so comparing versions means parsing it
            /// first; an ordinal string comparison would rank "10" below "9".
            /// </summary>
            [JsonProperty("version", NullValueHandling = NullValueHandling.Ignore)]
            public string Version { get; set; }

            [JsonProperty("bank_description", NullValueHandling = NullValueHandling.Ignore)]
            public string BankDescription { get; set; }

            /// <summary>
            /// donate_percentage is text like the other amounts and is not range-checked, so values
            /// above 100 or below 0 pass through.
            /// </summary>
            [JsonProperty("donate_percentage", NullValueHandling = NullValueHandling.Ignore)]
            public string DonatePercentage { get; set; }

            /// <summary>
            /// logo_extension and favicon_extension hold whatever text is sent, and no leading dot
            /// is added or removed.
            /// </summary>
            [JsonProperty("logo_extension", NullValueHandling = NullValueHandling.Ignore)]
            public string LogoExtension { get; set; }

            [JsonProperty("favicon_extension", NullValueHandling = NullValueHandling.Ignore)]
            public string FaviconExtension { get; set; }

            /// <summary>
            /// header and footer are the only bool settings. The Ignore handling skips a JSON null,
            /// so a null and a missing key both leave the value false.
            /// </summary>
            [JsonProperty("header", NullValueHandling = NullValueHandling.Ignore)]
            public bool Header { get; set; }

            /// <summary>
            /// Because a bool cannot be null, serialization writes header and footer every time,
            /// unlike the string settings, which are omitted when null.
            /// </summary>
            [JsonProperty("footer", NullValueHandling = NullValueHandling.Ignore)]
            public bool Footer { get; set; }
        }
    }
}
