/*
 * Tracks read chapters as inclusive chapter-id ranges per source manga, plus the last read source,
 * chapter and page per manga. AddReadChapter records one chapter and joins it to the ranges of its
 * caller-supplied neighbours, and IsChapterRead finds the range holding a chapter. Import
 * deserializes another copy from JSON and passes both range maps to ReadChaptersMerger, whose
 * DoMerge folds their ranges into ours in place. It then copies the other copy's last-read entries
 * over ours.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Cirrious.MvvmCross.ViewModels;
using System.Linq;
using TorraVex.Core.Extensions;
using TorraVex.Core.Models;
using Newtonsoft.Json;

namespace TorraVex.Core.Services
{
    public static class CompareUtil
    {
        /// <summary>
        /// Inclusive test on a start→end pair: 3→7 contains 3, 5 and 7 but not 8.
        /// </summary>
        public static bool Contains(this KeyValuePair<int, int> pair, int value)
        {
            return value >= pair.Key && value <= pair.Value;
        }
    }

    /// <summary>
    /// Sources only they have are taken as they are. For shared sources, each of their ranges not
    /// already in ours is folded in by AddChaptersRange.
    /// </summary>
    public class ReadChaptersMerger : IMerger<Dictionary<int, Dictionary<int,int>>>
    {
        private Dictionary<int, Dictionary<int, int>> _ourData;
        private Dictionary<int, Dictionary<int, int>> _theirData;

        public ReadChaptersMerger(Dictionary<int, Dictionary<int, int>> ours, Dictionary<int, Dictionary<int, int>> theirs)
        {
            OurData = ours;
            TheirData = theirs;
        }

        public Dictionary<int, Dictionary<int, int>> OurData
        {
            get
            {
               return _ourData;
            }
            set
            {
                _ourData = value;
            }
        }

        public Dictionary<int, Dictionary<int, int>> TheirData
        {
            get
            {
                return _theirData;
            }
            set
            {
                _theirData = value;
            }
        }

        /// <summary>
        /// Changes OurData in place and returns that same dictionary, so the map passed in as ours
        /// is altered too.
        /// </summary>
        public Dictionary<int, Dictionary<int, int>> DoMerge()
        {
           
            MergeData();
            return OurData;
            
        }

 

        void MergeData()
        {
            foreach (var kv in TheirData)
            {
                if (!OurData.ContainsKey(kv.Key))
                {
                    // Takes their inner dictionary by reference, not as a copy.
                    OurData.Add(kv.Key, kv.Value);
                }
                else
                {
                    OurData[kv.Key] = MergeEntries(OurData[kv.Key], TheirData[kv.Key]);
                }
            }
        }

        Dictionary<int, int> MergeEntries(Dictionary<int, int> ours, Dictionary<int, int> theirs)
        {
            // Except drops their pairs that match one of ours in both start and end, so only
            // differing ranges are folded in.
            var temp = theirs.Except(ours);          
            foreach (var entry in temp)
            {
                ours = AddChaptersRange(ours, entry);
            }
            return ours;
        }

        /// <summary>
        /// Builds a new map. Each of our ranges that overlaps their range, shares an endpoint with
        /// it, holds it or is covered by it is absorbed into a widened copy of their range, which
        /// is added last; other ranges are kept. Example: ours {1→5, 10→12} with theirs 4→11 widens
        /// to 1→11 (RightOverlap), then 1→12 (LeftOverlap), giving {1→12}. Adjacent ranges such as
        /// 1→4 and 5→9 stay separate.
        /// </summary>
        Dictionary<int, int> AddChaptersRange(Dictionary<int, int> ours, KeyValuePair<int, int> theirsRange)
        {
            var tempDic = new Dictionary<int, int>();          
            foreach (var ourRange in ours)
            {
                var status = GetRangePosition(theirsRange, ourRange);
                switch (status)
                {
                    case RangePosition.RightOverlap:
                        theirsRange = new KeyValuePair<int, int>(ourRange.Key, theirsRange.Value);
                        break;
                    case RangePosition.LeftOverlap:
                        theirsRange = new KeyValuePair<int, int>(theirsRange.Key, ourRange.Value);
                        break;
                    // Their range lies within ours, so ours replaces it and is re-added at the
                    // end.
                    case RangePosition.Inside:
                        theirsRange = ourRange;
                        break;
                    case RangePosition.Right:
                    case RangePosition.Left:
                        tempDic.Add(ourRange.Key, ourRange.Value);
                        break;                        
                    // Cover: their range spans all of ours, so ours is dropped.
                    default:
                        break;
                }
            }
            tempDic.Add(theirsRange.Key, theirsRange.Value);
            return tempDic;
        }

        /// <summary>
        /// Compares target (their range) with source (our range). Right and Left mean they share no
        /// chapter. The two Overlap cases mean target shares chapters and sticks out on that side.
        /// Inside means target neither starts earlier nor ends later. Cover means target starts
        /// earlier and ends at or after source. Example: 4→11 against 1→5 gives RightOverlap, since
        /// 4 ≥ 1, 11 ≥ 5 and 4 ≤ 5.
        /// </summary>
        RangePosition GetRangePosition(KeyValuePair<int, int> target, KeyValuePair<int, int> source)
        {
            var tID = target.Key;
            var tValue = target.Value;
            var sID = source.Key;
            var sValue = source.Value;
            if (tID >= sID)
            {
                if( tValue >= sValue)
                {
                    if(tID > sValue)
                    {
                        return RangePosition.Right;
                    }
                    return RangePosition.RightOverlap;
                }
                return RangePosition.Inside;
            }
            else
            {
                if( tValue >= sValue)
                {
                    return RangePosition.Cover;
                }
                else
                {
                    if(tValue >= sID)
                    {
                        return RangePosition.LeftOverlap;
                    }
                    return RangePosition.Left;
                }
            }
        }
    }

    /// <summary>
    /// Indices into the three-slot array kept per manga in the last-read map.
    /// </summary>
    public class LastReadElement
    {
        public const int Source = 0;
        public const int Chapter = 1;
        public const int Page = 2;
    }

    /// <summary>
    /// The range map holds, for each source manga id, ranges keyed by start with the inclusive end
    /// as value: {1→8, 12→12} means chapters 1–8 and 12. The last-read map holds, for each manga
    /// id, [source, chapter, page].
    /// </summary>
    [ProtoContract]
    public class ReadChaptersData : SyncableData
    {
        /// <summary>
        /// Dictionary<Source ID,Dictionary<chapterIdBegin,chapterIdEnd>>
        /// </summary>
        [JsonProperty ("read_chapters")]
        [ProtoMember (1)]
        Dictionary<int, Dictionary<int,int>> _chapterRead = new Dictionary<int, Dictionary<int,int>> ();

        /// <summary>
        /// Dictionary<MangaID,[SourceID,ChapterId]>
        /// </summary>
        [ProtoMember (2)]
        [JsonProperty ("lastread_chapters")]
        Dictionary<int, int[]> _lastReadChapterInfos = new Dictionary<int, int[]> ();

        public ReadChaptersData ()
        {
        }

        public override string LocalName {
            get { return "chapter_read.json"; }
        }

        /// <summary>
        /// A new manga gets a zeroed three-slot array. A shorter stored array is grown to three
        /// slots, and because Array.Resize makes a new array, it is stored back before the slots
        /// are written.
        /// </summary>
        public void SetLastReadChapter (int mangaId, int sourceMangaId, int chapterId, int page)
        {
            int[] info;

            if (!_lastReadChapterInfos.TryGetValue (mangaId, out info)) {
                info = new int[3];
                _lastReadChapterInfos.Add (mangaId, info);
            } else if (info != null && info.Length < 3) {
                System.Array.Resize (ref info, 3);
                _lastReadChapterInfos [mangaId] = info;
            }
                
            info [LastReadElement.Source] = sourceMangaId;
            info [LastReadElement.Chapter] = chapterId;
            info [LastReadElement.Page] = page;

            MarkAsChanged ();
        }

        /// <summary>
        /// Returns the stored array itself, so writes to it change the kept data; returns null when
        /// the manga has no entry. A shorter array is zero-padded to three slots and stored back.
        /// </summary>
        public int[] GetLastReadChapter (int mangaId)
        {
            int[] info;

            if (_lastReadChapterInfos.TryGetValue (mangaId, out info) && info != null) {
                if (info.Length >= 3) {
                    return info;
                } else {
                    System.Array.Resize (ref info, 3);
                    _lastReadChapterInfos [mangaId] = info;
                    return info;
                }
            } else {
                return null;
            }
        }

        /// <summary>
        /// Lazily yields each entry's source, one per manga, so a source can repeat.
        /// </summary>
        public IEnumerable<int> GetLastReadSources ()
        {
            foreach (var kv in _lastReadChapterInfos) {
                yield return kv.Value [LastReadElement.Source];
            }
        }

        public override string Export ()
        {
            return JsonConvert.SerializeObject (this);
        }

        /// <summary>
        /// Ranges are merged as unions, but on any manga id both copies hold, the other copy's
        /// last-read entry wins.
        /// </summary>
        public override void Import (string data)
        {
            var others = JsonConvert.DeserializeObject<ReadChaptersData> (data);
 
            _chapterRead = new ReadChaptersMerger(_chapterRead,others._chapterRead).DoMerge();
            MergeLastReadData (others);
        }

        private void MergeLastReadData (ReadChaptersData value)
        {
            foreach (var pair in value._lastReadChapterInfos) {
                _lastReadChapterInfos [pair.Key] = pair.Value;
            }
        }

        /// <summary>
        /// 判断章节是否阅读
        /// </summary>
        /// <returns>The start of the read range holding the chapter, or -1</returns>
        /// <param name="sourceMangaId">Source manga ID</param>
        /// <param name="chapterId">Chapter ID</param>
        public int IsChapterRead(int sourceMangaId, int chapterId)
        {
            // Ids of 0 or less count as absent, so in AddReadChapter a neighbour id of 0 or less
            // never matches a range.
            if (sourceMangaId <= 0 || chapterId <=0)
            {
                return -1;
            }

            Dictionary<int, int> dic;
            if (!_chapterRead.TryGetValue(sourceMangaId, out dic) || dic == null)
            {
                return -1;
            }

            return IsChapterRead(chapterId, dic);
        }

        /// <summary>
        /// 判断chapter是否阅读
        /// </summary>
        /// <param name="chapterId">Chapter identifier.</param>
        /// <param name="dic">Dic.</param>
        int IsChapterRead(int chapterId, Dictionary<int, int> dic)
        {
            // Linear scan that returns the start of the first range whose inclusive bounds hold
            // the chapter.
            foreach (var pair in dic)
            {
                int begin = pair.Key;
                int end = pair.Value;
                if (chapterId >= begin && chapterId <= end)
                {
                    return pair.Key;
                }
            }
            return -1;
        }

        /// <summary>
        /// Uses the caller's nextId and preId as neighbours, not numeric adjacency. Example: with
        /// {1→3, 5→8}, id 4, nextId 5 and preId 3, the range 5→8 is rekeyed to 4→8, 1→3 is extended
        /// to 1→4, and because that end equals the new start 4, the two join into {1→8}. With no
        /// read neighbour, a single range id→id is added.
        /// </summary>
        public void AddReadChapter(int sourceMangaId, int id, int nextId,int preId)
        { 
            if (!_chapterRead.ContainsKey(sourceMangaId))
            {
                _chapterRead.Add(sourceMangaId, new Dictionary<int, int>());
            }
            var dic = _chapterRead[sourceMangaId];
            //判断是否已阅读
            if(IsChapterRead(sourceMangaId,id) > -1)
            {
                return;
            }

            bool isOutLeft = true;
            //查看后一话是否阅读
            int next = IsChapterRead(sourceMangaId,nextId);
            // The following chapter's range is rekeyed to start here and keeps its end; next then
            // names this new start.
            if (next > -1)
            {
                int end = dic[next];
                dic.Remove(next);
                dic.Add(id,end);
                next = id;
                isOutLeft = false;
            }

            int pre = IsChapterRead(sourceMangaId,preId);
            // The preceding chapter's range now ends at this chapter.
            if (pre > -1)
            {
                dic[pre] = id;
                isOutLeft = false;
            }

            //前一话和后一话都阅读实现合并
            if (next != -1 && pre != -1)
            {
                // Both ranges meet at this chapter, so the earlier range takes the later one's end
                // and the later key is removed.
                if(dic[pre] == next)
                {
                    dic[pre] = dic[next];
                    dic.Remove(next);
                }
            }

            //直接增加属于
            if (isOutLeft)
            {
                _chapterRead[sourceMangaId].Add(id,id);
            }

            MarkAsChanged();
        }


        public override void Reset ()
        {
            Version = 0;
            _chapterRead.Clear ();
            _lastReadChapterInfos.Clear ();

            MarkAsChanged ();
        }

        public override bool IsEmpty {
            get {
                return _chapterRead.Count == 0 && _lastReadChapterInfos.Count == 0;
            }
        }

        public override string RemoteName {
            get {
                return "chapter_read.json";
            }
        }
    }
}
