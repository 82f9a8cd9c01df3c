/*
 * Defines a fully audited, multi-tenant AI server entity with a name, code, remark, and the phone
 * numbers that receive alarm SMS messages. It also holds a flag named for a default closed state.
 * The public constructor sets every field from its arguments without validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AI.Servers
{
    public class AiServer : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        [MaxLength(64)]
        public string Name { get; set; }

        [MaxLength(64)]
        public string Code { get; set; }

        /// <summary>
        /// 报警短信接收手机号码，逗号分割，多个
        /// </summary>
        [MaxLength(2048)]
        public string SmsPhoneNumbers { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(2048)]
        public string Remark { get; set; }

        /// <summary>
        /// 默认为结单状态
        /// </summary>
        public bool DefIsClosed { get; set; }

        protected AiServer()
        {
        }

        /// <summary>
        /// SmsPhoneNumbers is stored as one comma-separated string; nothing here splits or
        /// validates the numbers.
        /// </summary>
        public AiServer(Guid id,
            Guid? tenantId, string name, string code,
            string smsPhoneNumbers,
            string remark,
            bool defIsClosed) : base(id)
        {
            TenantId = tenantId;
            Name = name;
            Code = code;
            SmsPhoneNumbers = smsPhoneNumbers;
            Remark = remark;
            DefIsClosed = defIsClosed;
        }
    }
}
