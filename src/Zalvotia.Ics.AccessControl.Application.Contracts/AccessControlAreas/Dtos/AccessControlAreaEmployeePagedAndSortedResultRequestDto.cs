using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos
{
    /// <summary>
    /// 列表查询时的参数
    /// </summary>
    public class AccessControlAreaEmployeePagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 区域Id
        /// </summary>
        public Guid AreaId { get; set; }
        /// <summary>
        /// 部门Id
        /// </summary>
        public Guid DepartmentId { get; set; }
        /// <summary>
        /// 部门类型Id
        /// </summary>
        public Guid TypeId { get; set; }
        /// <summary>
        ///查询字符串
        /// </summary>
        public string QueryString { get; set; }
    }
}
