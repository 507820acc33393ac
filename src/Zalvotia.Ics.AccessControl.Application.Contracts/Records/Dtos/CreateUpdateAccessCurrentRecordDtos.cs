using System;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Records.Dtos
{
    /// <summary>
    /// 当前识别记录[修改创建时所传参数]
    /// </summary>
    [Serializable]
    public class CreateUpdateAccessCurrentRecordDto
    {
        /// <summary>
        /// 区域Id
        /// </summary>
        public Guid AreaId { get; set; }
        /// <summary>
        /// 刷卡设备编号
        /// </summary>
        public string BrushNo { get; set; }
        /// <summary>
        /// 刷卡类型枚举
        /// </summary>
        public AccessControlBrushTypeEnum BrushType { get; set; }
        /// <summary>
        /// 方向枚举
        /// </summary>
        public AccessControlDirectionEnum Direction { get; set; }
        /// <summary>
        /// 识别照片
        /// </summary>
        public string PicUrl { get; set; }
        /// <summary>
        /// 进识别客户端Id
        /// </summary>
        public string InClientNo { get; set; }
        /// <summary>
        /// 进识别时间
        /// </summary>
        public DateTime InClientTime { get; set; }
        /// <summary>
        /// 出识别客户端Id
        /// </summary>
        public string OutClientNo { get; set; }
        /// <summary>
        /// 出识别时间
        /// </summary>
        public DateTime OutClientTime { get; set; }
    }
}
