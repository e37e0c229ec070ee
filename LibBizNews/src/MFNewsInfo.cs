/*
 * One news item, stored as a table row keyed by NewsId; Status and Level hold NewsStatus and
 * NewsLevel values as ints.
 */
using System;
using SQLite;

namespace LibBizNews
{
    public class MFNewsInfo
    {
        [PrimaryKey]
        public int NewsId { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string Title { get; set; }

        public int Level { get; set; }
        public string Url { get; set; }

        public int Status { get; set; }
        public DateTime CreateAt { get; set; }
    }
}
