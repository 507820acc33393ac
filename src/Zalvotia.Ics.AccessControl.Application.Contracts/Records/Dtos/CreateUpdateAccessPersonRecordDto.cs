using System;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Records.Dtos
{
    /// <summary>
    /// 人脸通行记录
    /// </summary>
    [Serializable]
    public class CreateUpdateAccessPersonRecordDto
    {
        /// <summary>
        /// Unlike the other inputs here, this one carries TenantId, so the caller names the tenant
        /// the record belongs to. In ABP multi-tenancy a null TenantId denotes the host, not a
        /// tenant.
        /// </summary>
        public Guid? TenantId { get; set; }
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
        /// 所在区域Id
        /// </summary>
        public Guid AreaId { get; set; }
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
    }
}
