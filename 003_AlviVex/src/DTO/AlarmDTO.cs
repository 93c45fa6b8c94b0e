/*
 * Holds alarm text, start time, interval and an id as a Java-serializable object; only the id has
 * public accessors.
 */
using Java.IO;
using Java.Sql;

namespace AlviVex.DTO
{
    public class AlarmDTO : Java.Lang.Object, ISerializable
    {
        string alarmText { get; set; }
        Date startTime { get; set; }
        int interval { get; set; }
        int pendingIntenetId { get; set; }

        public int getPendingIntenetId()
        {
            return pendingIntenetId;
        }

        /// <summary>
        /// Returns the value it stores, so it can be used inline.
        /// </summary>
        public int setPendingIntenetId(int pendingIntenetId)
        {
            this.pendingIntenetId = pendingIntenetId;
            return pendingIntenetId;
        }
    }
}
