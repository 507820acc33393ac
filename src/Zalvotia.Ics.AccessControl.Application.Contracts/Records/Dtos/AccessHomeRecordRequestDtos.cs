using System;

namespace Zalvotia.Ics.AccessControl.Records.Dtos
{ /// <summary>
  /// 首页 – 通行记录，请求
  /// </summary>
    public class AccessHomeRecordRequestDto
    {
        /// <summary>
        /// 区域Id
        /// </summary>
        public Guid AreaId { get; set; }
        /// <summary>
        /// 记录数量
        /// </summary>
        public int Count { get; set; }
    }
}
