/*
 * Holds a Twitter profile read by Newtonsoft.Json, with JsonProperty mapping the snake_case screen
 * name and image URL.
 */
using System;
using Newtonsoft.Json;
using TorraVex.Core.Models;

namespace TorraVex.Core.Twitter
{
	public class TwitterUser : ISocialUser
	{
		public String Id { get; set; }

		public String Name { get; set; }
		[JsonProperty ("screen_name")]
		public String ScreenName { get; set; }

		public String Location { get; set; }

		[JsonProperty ("profile_image_url")]
		public String ProfileImageUrl { get; set; }
	}
}
