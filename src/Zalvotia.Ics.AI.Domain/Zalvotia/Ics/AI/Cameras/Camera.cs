/*
 * Defines a fully audited, multi-tenant camera entity with a server id, name, code, remark and
 * HTTP and RTMP addresses. It holds the same stream fields as AiCamera but has no algorithm, rule,
 * voice or paired-camera fields. The public constructor copies its arguments unchecked.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AI.Cameras
{
    public class Camera : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }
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
        /// 备注
        /// </summary>
        [MaxLength(2048)]
        public string Remark { get; set; }

        /// <summary>
        /// httpUrl
        /// </summary>
        [MaxLength(256)]
        public string HttpUrl { get; set; }

        /// <summary>
        /// rtmpUrl
        /// </summary>
        [MaxLength(256)]
        public string RtmpUrl { get; set; }

        /// <summary>
        /// Leaves ServerId as Guid.Empty and the strings as null.
        /// </summary>
        protected Camera()
        {
        }

        /// <summary>
        /// Argument order differs from AiCamera's constructor: remark comes before the two URLs
        /// here.
        /// </summary>
        public Camera(Guid id,
            Guid? tenantId, Guid serverId, string name, string code, string remark, string httpUrl, string rtmpUrl) :
            base(id)
        {
            TenantId = tenantId;
            ServerId = serverId;
            Name = name;
            Code = code;
            Remark = remark;
            HttpUrl = httpUrl;
            RtmpUrl = rtmpUrl;
        }
    }
}
