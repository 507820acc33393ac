using System;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Records.Dtos
{ /// <summary>
  /// 当前识别记录[从服务器返回时的基本属性]
  /// </summary>
    [Serializable]
    public class AccessCurrentRecordDto : EntityDto<Guid>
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
