using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos
{
    /// <summary>
    /// 识别区域人员
    /// </summary>
    [Serializable]
    public class AccessControlAreaEmployeeDto: FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 识别区域Id
        /// </summary>
        public Guid AreaId { get; set; }
        /// <summary>
        /// 人员Id
        /// </summary>
        public Guid EmployeeId { get; set; }
    }
}
