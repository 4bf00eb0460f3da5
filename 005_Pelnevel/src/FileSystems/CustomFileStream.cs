/*
 * FileStream that runs a callback after the base stream has been disposed, letting the owner react
 * once the file is closed.
 */
using System;
using System.IO;

namespace Pelnevel.FileSystems
{
	public class CustomFileStream : FileStream
	{
		private Action _onDispose;

		public CustomFileStream(string path, FileMode mode, Action onDispose)
			: base(path, mode)
		{
			_onDispose = onDispose;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (_onDispose != null)
				_onDispose();
		}

	}
}
