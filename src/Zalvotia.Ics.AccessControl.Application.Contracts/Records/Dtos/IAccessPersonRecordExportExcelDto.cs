using System;

namespace Zalvotia.Ics.AccessControl.Records.Dtos
{
    /// <summary>
    /// 通行人员记录查询与导出Excel的共同条件
    /// </summary>
    public interface IAccessPersonRecordExportExcelDto
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        DateTime BeginDate { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        DateTime EndDate { get; set; }
        /// <summary>
        /// 区域Id
        /// </summary>
        Guid AreaId { get; set; }
        /// <summary>
        /// 部门Id
        /// </summary>
        Guid DepartmentId { get; set; }
        /// <summary>
        /// 人员类型Id
        /// </summary>
        Guid EmployeeTypeId { get; set; }
        /// <summary>
        /// 查询字符串
        /// </summary>
        string QueryString { get; set; }
    }
}
