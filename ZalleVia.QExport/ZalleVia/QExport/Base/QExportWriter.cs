/*
 * Holds what every export writer needs: the owning export component and the output stream. Stream
 * can be replaced after construction.
 */
using System.IO;
using ZalleVia.QExport.Common;

namespace ZalleVia.QExport.Base
{
	internal abstract class QExportWriter : DisposabledObject
	{
		private QExportBase _owner;
		private Stream _stream;

		public QExportWriter() {
		}

		public QExportWriter(QExportBase Owner, Stream Stream) {
			_owner = Owner;
			_stream = Stream;
		}

		protected QExportBase Owner {
			get { return _owner; }
		}

		public Stream Stream {
			get { return _stream; }
			set { _stream = value; }
		}
	}
}
