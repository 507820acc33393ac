using System;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Records.Dtos
{
    /// <summary>
    /// 通行记录
    /// </summary>
    [Serializable]
    public class AccessRecordDto: EntityDto<Guid>
    {
        /// <summary>
        /// 终端识别设备Id
        /// </summary>
        public Guid ClientId { get; set; }
        /// <summary>
        /// 所在区域Id
        /// </summary>
        public Guid? AreaId { get; set; }
        /// <summary>
        /// 车辆Id
        /// </summary>
        public Guid? VehicleId { get; set; }
        /// <summary>
        /// 部门Id
        /// </summary>
        public Guid? DepartmentId { get; set; }
        /// <summary>
        /// 类型Id
        /// </summary>
        public Guid? TypeId { get; set; }
        /// <summary>
        /// 刷卡终端识别设备编号
        /// </summary>
        public string ClientNo { get; set; }
        /// <summary>
        /// 刷卡设备类型枚举
        /// </summary>
        public AccessControlBrushTypeEnum BrushType { get; set; }
        /// <summary>
        /// 刷卡设备编号
        /// </summary>
        public string BrushNo { get; set; }
        /// <summary>
        /// 刷卡时间
        /// </summary>
        public DateTime ClientTime { get; set; }
        /// <summary>
        /// 进出方向
        /// </summary>
        public int Direction { get; set; }
        /// <summary>
        /// 识别照片
        /// </summary>
        public string PicUrl { get; set; }
        /// <summary>
        /// 识别终端名称
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 刷卡方向
        /// </summary>
        public AccessControlDirectionEnum ClientDirection { get; set; }
        /// <summary>
        /// 通行人员姓名
        /// </summary>
        public string EmployeeName { get; set; }
        /// <summary>
        /// 通行人员类型名称
        /// </summary>
        public string EmployeeTypeName { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string AreaName { get; set; }
    }
}
