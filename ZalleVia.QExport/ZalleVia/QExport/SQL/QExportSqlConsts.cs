/*
 * Holds boolean text constants; the class is abstract with a protected constructor.
 */
namespace ZalleVia.QExport.SQL {

	abstract class QExportSqlConsts {

		public const string sTextTrue = "True";
		public const string sTextFalse = "False";
		
		protected QExportSqlConsts() {
		}

	}
}
