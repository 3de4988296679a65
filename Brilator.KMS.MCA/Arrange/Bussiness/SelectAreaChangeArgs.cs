/*
 * Event data for a changed selection: a list of employee IDs plus a begin and an end time. Each
 * value sits behind a plain get/set property with no checks, so the list may be null and the end
 * may come before the begin.
 */
namespace Brilator.KMS.MCA.Arrange.Bussiness
{
    using System;
    using System.Collections.Generic;

    public class SelectAreaChangeArgs : EventArgs
    {
        private List<long> selectEmployeeIDs;
        private DateTime selecteTimeBegin;
        private DateTime selecteTimeEnd;

        public List<long> SelectEmployeeIDs
        {
            get
            {
                // Returns the stored list itself, so whoever holds it shares its contents.
                return this.selectEmployeeIDs;
            }
            set
            {
                this.selectEmployeeIDs = value;
            }
        }

        public DateTime SelecteTimeBegin
        {
            get
            {
                return this.selecteTimeBegin;
            }
            set
            {
                this.selecteTimeBegin = value;
            }
        }

        public DateTime SelecteTimeEnd
        {
            get
            {
                return this.selecteTimeEnd;
            }
            set
            {
                this.selecteTimeEnd = value;
            }
        }
    }
}
