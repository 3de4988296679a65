namespace ZalleVia.Xls.File
{
	using System.Collections.Generic;
	using NPOI.HSSF.Record;

	/// <summary>
	/// The OBJ record of an embedded chart followed by the chart's substream (BOF to EOF).
	/// Bound to the chart's drawing shape in place of its OBJ record, it puts the substream where
	/// a sheet needs it: right after the shape's OBJ.
	/// </summary>
	public class ChartObjRecord : Record
	{
		private List<Record> _records;

		public ChartObjRecord(List<Record> Records)
		{
			_records = Records;
		}

		public override short Sid
		{
			get { return ObjRecord.sid; }
		}

		public override int RecordSize
		{
			get
			{
				int size = 0;
				foreach (Record record in _records)
					size += record.RecordSize;
				return size;
			}
		}

		public override int Serialize(int offset, byte[] data)
		{
			int pos = offset;
			foreach (Record record in _records)
				pos += record.Serialize(pos, data);
			return pos - offset;
		}
	}
}
