/*
 * Defines a fully audited, multi-tenant camera entity that carries a server id, algorithm and rule
 * numbers, HTTP and RTMP stream addresses, a voice number, a remark and an optional paired camera
 * id. The public constructor fills every property from its arguments. The protected parameterless
 * constructor leaves them at their defaults. String lengths are capped only by MaxLength
 * attributes, not by code in the class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AI.Cameras
{
    public class AiCamera : FullAuditedEntity<Guid>, IMultiTenant
    {
        /// <summary>
        /// Nullable: under ABP multi-tenancy a null tenant id marks a host-side record rather than
        /// one owned by a tenant.
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// Non-nullable, so it is Guid.Empty when the protected constructor is used.
        /// </summary>
        public Guid ServerId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [MaxLength(64)]
        public string Name { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        [MaxLength(64)]
        public string Code { get; set; }

        /// <summary>
        /// 算法编号
        /// </summary>
        [MaxLength(64)]
        public string Aid { get; set; }

        /// <summary>
        /// 规则编号
        /// </summary>
        [MaxLength(64)]
        public string Cid { get; set; }

        /// <summary>
        /// 摄像头HTTP地址
        /// </summary>
        [MaxLength(256)]
        public string HttpUrl { get; set; }

        /// <summary>
        /// 摄像头Rtmp地址
        /// </summary>
        [MaxLength(256)]
        public string RtmpUrl { get; set; }

        /// <summary>
        /// 语音编号
        /// </summary>
        [MaxLength(64)]
        public string VoiceNo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(2048)]
        public string Remark { get; set; }

        /// <summary>
        /// 配套使用的ID
        /// </summary>
        public Guid? MonitorCameraId { get; set; }

        /// <summary>
        /// Leaves every property at its default.
        /// </summary>
        protected AiCamera()
        {
        }

        /// <summary>
        /// Copies each argument straight into its property without checking for nulls or lengths;
        /// the id goes to the base entity.
        /// </summary>
        public AiCamera(Guid id,
            Guid? tenantId, Guid serverId,
            string name, string code,
            string aid, string cid, string httpUrl, string rtmpUrl,
            string voiceNo,
            string remark,
            Guid? monitorCameraId) : base(id)
        {
            ServerId = serverId;
            TenantId = tenantId;
            Name = name;
            Code = code;
            Aid = aid;
            Cid = cid;
            HttpUrl = httpUrl;
            RtmpUrl = rtmpUrl;
            VoiceNo = voiceNo;
            Remark = remark;
            MonitorCameraId = monitorCameraId;
        }
    }
}
