/*
 * Defines a fully audited, multi-tenant entity holding a name, code and remark for an AI type. The
 * public constructor sets these from its arguments. The protected constructor leaves them unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AI.Cameras
{
    public class AiType : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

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

        protected AiType()
        {
        }

        /// <summary>
        /// Assigns the arguments as given, with no null or length checks.
        /// </summary>
        public AiType(Guid id,
            Guid? tenantId, string name, string code,
            string remark) : base(id)
        {
            TenantId = tenantId;
            Name = name;
            Code = code;
            Remark = remark;
        }
    }
}
