/*
 * Defines one AI video-stream detection record for a tenant: device, algorithm and rule numbers,
 * camera id, client and server times, a numeric status and source and result picture URLs. A
 * second group of fields tracks closing the record: a flag, the time, the closer's id and name,
 * and reason, treatment and result text. It derives from plain Entity<Guid>, so unlike the other
 * entities it has no audit or soft-delete fields. The constructor fills the detection data from
 * its arguments and resets every closing field to an open, empty state.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AI.Records
{
    /// <summary>
    /// AI视频流检测记录
    /// </summary>
    public class AiVideoRecord : Entity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        [MaxLength(64)]
        public string DeviceNo { get; set; }

        /// <summary>
        /// aid
        /// </summary>
        [MaxLength(64)]
        public string Aid { get; set; }

        /// <summary>
        /// cid
        /// </summary>
        [MaxLength(64)]
        public string Cid { get; set; }

        /// <summary>
        /// cid URL
        /// </summary>
        [MaxLength(512)]
        public string CidUrl { get; set; }

        public Guid CameraId { get; set; }

        public DateTime ClientTime { get; set; }

        /// <summary>
        /// Plain integer code; its values are not defined in this entity.
        /// </summary>
        public int Status { get; set; }

        [MaxLength(512)]
        public string SrcPicUrl { get; set; }

        [MaxLength(512)]
        public string PicUrl { get; set; }

        /// <summary>
        /// Supplied by the caller, because the entity keeps no automatic creation time.
        /// </summary>
        public DateTime ServerTime { get; set; }

        #region 添加于不修复异常的情况下

        /// <summary>
        /// 是否已经结单
        /// </summary>
        public bool IsClosed { get; set; }

        /// <summary>
        /// 结单时间
        /// </summary>
        public DateTime CloseTime { get; set; }

        /// <summary>
        /// 结单人id
        /// </summary>
        public Guid CloserId { get; set; }

        /// <summary>
        /// 结单人姓名
        /// </summary>
        [MaxLength(64)]
        public string CloserName { get; set; }

        /// <summary>
        /// 问题原因(描述)
        /// </summary>
        [MaxLength(2048)]
        public string ProblemReason { get; set; }

        /// <summary>
        /// 处理方法(描述)
        /// </summary>
        [MaxLength(2048)]
        public string TreatmentMethod { get; set; }

        /// <summary>
        /// 处理结果(描述)
        /// </summary>
        [MaxLength(2048)]
        public string ProcessingResults { get; set; }

        #endregion

        protected AiVideoRecord()
        {
        }

        public AiVideoRecord(Guid id,
            Guid? tenantId, string deviceNo, string aid, string cid, string cidUrl, Guid cameraId, DateTime clientTime,
            int status,
            string srcPicUrl, string picUrl, DateTime serverTime) : base(id)
        {
            TenantId = tenantId;
            DeviceNo = deviceNo;
            Aid = aid;
            Cid = cid;
            CameraId = cameraId;
            CidUrl = cidUrl;
            ClientTime = clientTime;
            Status = status;
            SrcPicUrl = srcPicUrl;
            PicUrl = picUrl;
            ServerTime = serverTime;
            // Each new record starts open regardless of any server default such as
            // AiServer.DefIsClosed; a caller wanting it closed sets IsClosed after construction.
            IsClosed = false;
            // CloseTime and CloserId are non-nullable, so an open record uses DateTime.MinValue
            // and Guid.Empty as placeholders; check IsClosed rather than these.
            CloseTime = DateTime.MinValue;
            CloserId = Guid.Empty;
            // The text fields start as empty strings, not null.
            CloserName = "";
            ProblemReason = "";
            TreatmentMethod = "";
            ProcessingResults = "";
        }
    }
}
