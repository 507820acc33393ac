using System;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Records.Dtos
{
    /// <summary>
    /// 人脸通行记录
    /// </summary>
    [Serializable]
    public class AccessPersonRecordDto: EntityDto<Guid>
    {
        /// <summary>
        /// 终端识别设备Id
        /// </summary>
        public Guid ClientId { get; set; }
        /// <summary>
        /// 开始记录时间
        /// </summary>
        public DateTime RecordTime { get; set; }
        /// <summary>
        /// 刷脸照片地址
        /// </summary>
        public string FaceImageUrl { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 刷卡设备编号
        /// </summary>
        public string DeviceNo { get; set; }
        /// <summary>
        /// 识别终端名称
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 所在区域Id
        /// </summary>
        public Guid AreaId { get; set; }
        /// <summary>
        /// 所在区域名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 刷卡方向
        /// </summary>
        public AccessControlDirectionEnum Direction { get; set; }
        /// <summary>
        /// 通行人员Id
        /// </summary>
        public Guid EmployeeId { get; set; }
        /// <summary>
        /// 通行人员，编号
        /// </summary>
        public string EmployeeCode { get; set; }
        /// <summary>
        /// 通行人员，名称
        /// </summary>
        public string EmployeeName { get; set; }
        /// <summary>
        /// 通行人员，部门名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 通行人员，类型名称
        /// </summary>
        public string TypeName { get; set; }
    }
}
