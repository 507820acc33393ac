using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.AccessControl.Records.Dtos
{
    /// <summary>
    /// 列表查询时的参数
    /// </summary>
    public class AccessRecordPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 区域Id
        /// </summary>
        public Guid? AreaId { get; set; }
        /// <summary>
        /// 识别终端
        /// </summary>
        public Guid? ClientId { get; set; }
        /// <summary>
        /// 终端识别Id，编号
        /// </summary>
        public string ClientNo { get; set; }
        /// <summary>
        /// 人员类型Id
        /// </summary>
        public Guid? EmployeeTypeId { get; set; }
        /// <summary>
        /// 通行人员姓名
        /// </summary>
        public string EmployeeName { get; set; }
        /// <summary>
        /// 部门Id
        /// </summary>
        public Guid? DepartmentId { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 刷卡设备编号列表 -1 终端未启用；8 未知设备，陌生人
        /// </summary>
        public string BrushNo { get; set; }
    }
}
