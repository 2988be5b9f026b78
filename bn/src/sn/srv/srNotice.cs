/*
 * Notice message of type snType.NOTICE holding a page of noticeItem entries with a read cursor,
 * plus the page number, a total and an alarm flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using nn.com;

namespace sn.srv
{
    [Serializable]
    public class srNotice : srData
    {
        /// <summary>
        /// Every constructor leaves this null; assign a list before calling add or next.
        /// </summary>
        public List<noticeItem> mList;

        public int mPage = 1; //요청시 페이지 번호
        public int mTotal = 0; //전채 갯수

        private int mIdx = 0;
        public bool mAlarm = false;

        public srNotice(int page) {
            dataType = snType.NOTICE;
            mPage = page;
        }

        public srNotice(bool alarm) {
            dataType = snType.NOTICE;
            mAlarm = alarm;
        }

        public void add( noticeItem n ){
            mList.Add(n);
        }

        public noticeItem next() {
            // Returns items in list order and null after the last one; there is no rewind for this
            // cursor.
            if( mIdx < mList.Count ) return mList[mIdx++];

            return null;
        }

        public srNotice() {
            dataType = snType.NOTICE;
        }
    }
}
