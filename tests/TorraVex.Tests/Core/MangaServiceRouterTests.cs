/*
 * Tests MangaServiceRouter with CallRecorder proxies standing in for its online and local
 * services. CallRecorder is a DispatchProxy that logs each interface call's name and arguments and
 * returns default values. The StatusUpdate property is kept apart: it is stored and returned
 * rather than logged. The tests check that calls follow the PreferLocal flag and that the router's
 * StatusUpdate reaches both services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AdCallbacks;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// An interface implementation that records the calls made on it; StatusUpdate is kept.
    /// </summary>
    public class CallRecorder : DispatchProxy
    {
        public readonly List<(string Name, object[] Args)> Calls = new List<(string, object[])>();
        object statusUpdate;

        public static (T Source, CallRecorder Recorder) Of<T>()
        {
            // The object Create returns implements T and is also a CallRecorder, so one instance
            // is handed back under both types.
            var source = DispatchProxy.Create<T, CallRecorder>();
            return (source, (CallRecorder)(object)source);
        }

        public IEnumerable<string> Names => Calls.Select(c => c.Name);

        protected override object Invoke(MethodInfo method, object[] args)
        {
            // Property accessors arrive as methods named set_StatusUpdate and get_StatusUpdate.
            if (method.Name == "set_StatusUpdate")
                statusUpdate = args[0];
            else if (method.Name == "get_StatusUpdate")
                return statusUpdate;
            else
                Calls.Add((method.Name, args));
            // Value-type results get a default instance, because returning null for them would
            // fail on unboxing; void and reference results get null.
            return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
        }
    }

    public class MangaServiceRouterTests
    {
        [Fact]
        public void CallsGoOnlineUntilLocalIsPreferredAndBackWhenItIsNot()
        {
            var (online, onlineCalls) = CallRecorder.Of<IOnlineMangaService>();
            var (local, localCalls) = CallRecorder.Of<ILocalMangaService>();
            var router = new MangaServiceRouter(online, local);
            Action<Manga> complete = manga => { };

            // PreferLocal flips between calls: the first and last calls go online, and the two in
            // between go local.
            router.GetMangaDetail("manga/7", true, complete);
            router.PreferLocal = true;
            router.SearchMangas("moon", 5, false, found => { });
            router.GetChapterDetail("chapter/3", false, chapter => { });
            router.PreferLocal = false;
            router.GetGenreCollection(false, genres => { });

            Assert.Equal(new[] { "GetMangaDetail", "GetGenreCollection" }, onlineCalls.Names);
            // The router passes the arguments through unchanged, including the same callback.
            Assert.Equal(new object[] { "manga/7", true, complete }, onlineCalls.Calls[0].Args);
            Assert.Equal(new[] { "SearchMangas", "GetChapterDetail" }, localCalls.Names);
        }

        [Fact]
        public void StatusListenerReachesBothSources()
        {
            var (online, _) = CallRecorder.Of<IOnlineMangaService>();
            var (local, _) = CallRecorder.Of<ILocalMangaService>();
            var (listener, _) = CallRecorder.Of<IStatusUpdate>();
            var router = new MangaServiceRouter(online, local);

            // Each proxy stores the listener it is given, so both can be read back here.
            router.StatusUpdate = listener;

            Assert.Same(listener, online.StatusUpdate);
            Assert.Same(listener, local.StatusUpdate);
        }
    }
}
