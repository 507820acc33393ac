using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Validation;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos
{
    /// <summary>
    /// 识别区域人员[修改创建时所传参数]
    /// </summary>
    [Serializable]
    public class CreateUpdateAccessControlAreaEmployeeDto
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
