/*
 * Shared DBF export constants: table-type bytes named after dBase and FoxPro variants, and
 * one-letter dBase field type codes. It also holds a field name limit of 10, matching the length
 * of DbfFieldDescriptor.FieldName.
 */
namespace ZalleVia.QExport.DBF
{
	internal abstract class QExportDbfCommon
	{
		public const byte dBaseIII = 0x03;
        public const byte dBaseIIIMemo = 0x83;
        public const byte dBaseIVMemo = 0x8B;
        public const byte dBaseIVSQL = 0x63;
        public const byte FoxPro = 0x05;
        public const byte FoxProMemo = 0xF5;

		public const char dftString 	= 'C';
		public const char dftBoolean 	= 'L';
		public const char dftNumber 	= 'N';
		public const char dftDate 		= 'D';
		public const char dftMemo 		= 'M';
		public const char dftFloat 		= 'F';

		public const int MAX_FIELD_NAME_LEN = 10;
	}
}
