using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.AccessControl.Records.Dtos
{
    /// <summary>
    /// 列表查询时的参数
    /// </summary>
    public class AccessPersonRecordPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto , IAccessPersonRecordExportExcelDto
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginDate { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// 区域Id
        /// </summary>
        public Guid AreaId { get; set; }
        /// <summary>
        /// 部门Id
        /// </summary>
        public Guid DepartmentId { get; set; }
        /// <summary>
        /// 人员类型Id
        /// </summary>
        public Guid EmployeeTypeId { get; set; }
        /// <summary>
        /// This class shares IAccessPersonRecordExportExcelDto with
        /// AccessPersonRecordExportExcelDto, so a filter added to one should be added to the other.
        /// </summary>
        public string QueryString { get; set; }
    }
}
