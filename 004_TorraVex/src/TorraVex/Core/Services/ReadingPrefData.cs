/*
 * Holds the reader's display preferences plus three manga references ("last viewed", "last read",
 * "currently reading") that the base class saves and loads. Every public preference setter
 * compares the new value with the current one and calls MarkAsChanged only on a real change, so
 * SaveLocal writes a file only when something differs. The manga-reference properties have private
 * setters and change only through the three Set methods. Each of those methods assigns its fields
 * and then marks the data changed once, even when the values are unchanged. The ProtoMember
 * numbers 1 to 15 identify fields inside saved files, so existing numbers must keep their meaning.
 */
using ProtoBuf;
using Newtonsoft.Json;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.Services
{
    /// <summary>
    /// The base class registers this type under ProtoInclude tag 102, so serializing through the
    /// base type still records and restores it as ReadingPrefData.
    /// </summary>
    [ProtoContract]
    public class ReadingPrefData : SyncableData
    {
    	ChapterReadingPageMode chapterReadingPageMode;
    	ChapterReadingDirection chapterReadingDirection;
    	bool fillPage;
    	OrientationLockMode orientationLockMode;
    	bool brightnessOverride;
    	/// <summary>
    	/// Default applies on first run and whenever the stored payload lacks the value. This and
    	/// isPaging are written even at 0 and false, which protobuf-net leaves out by default.
    	/// </summary>
    	int readBrightness = 50;
    	bool isPaging = true;
    	
    	/// <summary>
    	/// These reference fields have no change tracking of their own; the Set methods below call
    	/// MarkAsChanged for them.
    	/// </summary>
    	int lastViewedMangaId;
    	string lastViewedMangaTitle;

    	int lastReadMangaId;
    	string lastReadMangaTitle;
    	string lastReadSourceLanguage;

    	int readingMangaId;
    	string readingMangaTitle;
    	string readingSourceLanguage;
    	
        public ReadingPrefData ()
        {
        }

        /// <summary>
        /// Base name of the stored file; SaveLocal and LoadLocal derive the ".tmp" and ".dat" names
        /// from it.
        /// </summary>
        public override string LocalName {
            get { return "reading_pref_data"; }
        }

        /// <summary>
        /// The private setter still lets protobuf-net and Json.NET assign the value during load,
        /// and assigning it here does not mark the data changed.
        /// </summary>
        [ProtoMember(1), JsonProperty("last_viewed_manga_id")]
		public int LastViewedMangaId
        {
        	get { return lastViewedMangaId; }
        	private set {
        		lastViewedMangaId = value;        		
        	}
        }
        
        [ProtoMember(2), JsonProperty("last_viewed_manga_title")]
		public string LastViewedMangaTitle
        {
        	get { return lastViewedMangaTitle; }
        	private set {
        		lastViewedMangaTitle = value;
        	}
        }

		[ProtoMember(3), JsonProperty("last_read_manga_id")]
		public int LastReadMangaId
		{
			get { return lastReadMangaId; }
			private set {
				lastReadMangaId = value;
			}
		}

		[ProtoMember(4), JsonProperty("last_read_manga_title")]
		public string LastReadMangaTitle
        {
			get { return lastReadMangaTitle; }
			private set {
				lastReadMangaTitle = value;
			}
        }
		
		[ProtoMember(5), JsonProperty("last_read_source_language")]
		public string LastReadSourceLanguage
		{
			get { return lastReadSourceLanguage; }
			private set {
				lastReadSourceLanguage = value;
			}
		}
        
        [ProtoMember(6), JsonProperty("reading_manga_id")]
		public int ReadingMangaId
        {
        	get { return readingMangaId; }
        	private set { readingMangaId = value; }
        }
        
        [ProtoMember(7), JsonProperty("reading_manga_title")]
        public string ReadingMangaTitle
        {
        	get { return readingMangaTitle; }
        	private set { readingMangaTitle = value; }
        }
        
        [ProtoMember(8), JsonProperty("reading_source_language")]
        public string ReadingSourceLanguage
        {
			get { return readingSourceLanguage; }
			private set { readingSourceLanguage = value; }
        }

        [ProtoMember(9), JsonProperty("chapter_reading_page_mode")]
        public ChapterReadingPageMode ChapterReadingPageMode
        {
        	get { return chapterReadingPageMode; }
        	set {
        		// Returning early on an equal value keeps a redundant assignment from forcing a
        		// save.
        		if (chapterReadingPageMode == value) {
        			return;
        		}
        		chapterReadingPageMode = value;
        		MarkAsChanged();
        	}
        }
        
        [ProtoMember(10), JsonProperty("chapter_reading_direction")]
        public ChapterReadingDirection ChapterReadingDirection {
        	get { return chapterReadingDirection; }
        	set {
        		if (chapterReadingDirection == value) {
        			return;
        		}
        		chapterReadingDirection = value;
        		MarkAsChanged ();
        	}
        }
        
        [ProtoMember(11), JsonProperty("fill_page")]
        public bool FillPage
        {
        	get { return fillPage;}
        	set {
        		if (fillPage == value) return;
        		
        		fillPage = value;
        		MarkAsChanged();
        	}
        }
        
        [ProtoMember(12), JsonProperty("app_orientation")]
        public OrientationLockMode OrientationLockMode {
        	get { return orientationLockMode; }
        	set {
        		if (value == orientationLockMode) {
        			return;
        		}
        		orientationLockMode = value;
        		MarkAsChanged ();
        	} 
        }

		[ProtoMember(13), JsonProperty("brightness_override")]
        public bool BrightnessOverride {
        	get { return brightnessOverride; }
        	set {
        		if (brightnessOverride == value) {
        			return;
        		}
        		brightnessOverride = value;
        		MarkAsChanged ();
        	}
        }
        
        /// <summary>
        /// Because the value is always written, a saved 0 loads back as 0 rather than falling back
        /// to the initializer's 50.
        /// </summary>
        [ProtoMember(14, IsRequired = true), JsonProperty("read_brightness")]
        public int ReadBrightness {
        	get { return readBrightness; }
        	set {
        		if (readBrightness == value) {
        			return;
        		}
        		readBrightness = value;
        		MarkAsChanged ();
        	}
        }
        
        [ProtoMember(15, IsRequired = true), JsonProperty("is_paging")]
        public bool IsPaging {
        	get { return isPaging; }
        	set {
        		if (isPaging == value) {
        			return;
        		}
        		isPaging = value;
        		MarkAsChanged ();
        	}
        }

		/// <summary>
		/// Unlike the property setters, this marks the data changed without comparing, so repeating
		/// the same call still schedules a save.
		/// </summary>
		public void SetLastReadManga(int mangaId, string title, string sourceLanguage) {
			LastReadMangaId = mangaId;
			LastReadMangaTitle = title;
			LastReadSourceLanguage = sourceLanguage;
			MarkAsChanged ();
		}
        
        /// <summary>
        /// Sets only the id and title; this reference carries no source language.
        /// </summary>
        public void SetLastViewedManga (int mangaId, string title) {
        	LastViewedMangaId = mangaId;
        	LastViewedMangaTitle = title;
        	MarkAsChanged ();
        }

		/// <summary>
		/// Same pattern as SetLastReadManga, kept in separate fields so the current reading target
		/// and the last finished one can differ.
		/// </summary>
		public void SetReadingManga(int mangaId, string title, string sourceLanguage) {
			ReadingMangaId = mangaId;
			ReadingMangaTitle = title;
			ReadingSourceLanguage = sourceLanguage;
			MarkAsChanged ();
		}
    }
}
