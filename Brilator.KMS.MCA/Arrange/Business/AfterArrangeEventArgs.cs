namespace Brilator.KMS.MCA.Arrange.Business
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 排班（或调整）保存之后: the employees and the range whose arrangement changed, so the grid
    /// repaints that part. Both times at DateTime.MinValue stand for the whole range shown.
    /// </summary>
    public class AfterArrangeEventArgs : EventArgs
    {
        private List<long> arrangeEmployeeIDs;
        private DateTime timeBegin;
        private DateTime timeEnd;

        public AfterArrangeEventArgs(List<long> arrangeEmployeeIDs, DateTime timeBegin, DateTime timeEnd)
        {
            this.arrangeEmployeeIDs = arrangeEmployeeIDs;
            this.timeBegin = timeBegin;
            this.timeEnd = timeEnd;
        }

        public List<long> ArrangeEmployeeIDs
        {
            get
            {
                return this.arrangeEmployeeIDs;
            }
        }

        public DateTime TimeBegin
        {
            get
            {
                return this.timeBegin;
            }
            set
            {
                this.timeBegin = value;
            }
        }

        public DateTime TimeEnd
        {
            get
            {
                return this.timeEnd;
            }
            set
            {
                this.timeEnd = value;
            }
        }
    }
}
