/*
 * Plain property classes for comment threads, posts, categories, authors and paging cursors, with
 * no behaviour beyond one derived avatar URL. The JsonProperty attribute shows they are filled by
 * Newtonsoft.Json; most properties rely on its default case-insensitive name matching. A post
 * nests a full Author object, while a thread refers to its author and category only by string.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TorraVex.Core.Models.Disqus
{
    public class Author
    {
        public Author()
        {
        }

        public string Name { get; set; }

        public string Url { get; set; }

        public string ProfileUrl { get; set; }

        public string EmailHash { get; set; }

        public Avatar Avatar { get; set; }

        public string Username { get; set; }

        public string About { get; set; }

        public bool IsFollowing { get; set; }

        public bool IsFollowedBy { get; set; }

        public string Id { get; set; }

        public bool IsAnonymous { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Derived rather than stored, so it is rebuilt on every read. It requires Avatar,
        /// Avatar.Large and its Cache to be non-null, or the read throws.
        /// </summary>
        public string AvatarUrl {
            get {
                var url = Avatar.Large.Cache;
                if (url.StartsWith("//")) url = "http:" + url;
                return url;
            }
        }
    }

    public class Cursor
    {
        public Cursor()
        {
        }

        public string Prev { get; set; }

        public bool HasNext { get; set; }

        public string Next { get; set; }

        public bool HasPrev { get; set; }

        /// <summary>
        /// The total is kept as text, unlike the integer counts elsewhere, so parse it before doing
        /// arithmetic.
        /// </summary>
        public string Total { get; set; }

        public string Id { get; set; }

        public bool More { get; set; }
    }

    public class DisqusCategory
    {
        public DisqusCategory()
        {
        }

        public string Id { get; set; }

        public string Forum { get; set; }

        public int Order { get; set; }

        public bool IsDefault { get; set; }

        public string Title { get; set; }
    }

    public class DisqusPost
    {
        public DisqusPost()
        {
        }

        public string Parent { get; set; }

        public int Likes { get; set; }

        public string Forum { get; set; }

        public string Thread { get; set; }

        public bool IsApproved { get; set; }

        public Author Author { get; set; }

        public List<string> Media { get; set; }

        public bool IsFlagged { get; set; }

        public int Dislikes { get; set; }

        /// <summary>
        /// Default name matching cannot pair RawMessage with the underscored key, so the key is
        /// named explicitly.
        /// </summary>
        [JsonProperty("raw_message")]
        public string RawMessage { get; set; }

        public string CreatedAt { get; set; }

        public string Id { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsEdited { get; set; }

        public string Message { get; set; }

        public bool IsJuliaFlagged { get; set; }

        public int Points { get; set; }

        public bool IsHighlighted { get; set; }

        public string IpAddress { get; set; }

        public bool IsSpam { get; set; }
    }

    public class DisqusThread
    {
        public DisqusThread()
        {
        }

        public string Category { get; set; }

        public int Reactions { get; set; }

        public List<string> Identifiers { get; set; }

        public string Forum { get; set; }

        public string Title { get; set; }

        public int Dislikes { get; set; }

        public bool IsDeleted { get; set; }

        /// <summary>
        /// This holds an identifier string, not the Author object that DisqusPost.Author holds.
        /// </summary>
        public string Author { get; set; }

        public int UserScore { get; set; }

        public string Id { get; set; }

        public bool IsClosed { get; set; }

        public int Posts { get; set; }

        public string Link { get; set; }

        public int Likes { get; set; }

        public string Message { get; set; }

        public string IpAddress { get; set; }

        public string Slug { get; set; }

        public string CreatedAt { get; set; }
    }
}
