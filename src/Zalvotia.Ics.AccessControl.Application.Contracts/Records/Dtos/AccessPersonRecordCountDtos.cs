using System;

namespace Zalvotia.Ics.AccessControl.Records.Dtos
{ /// <summary>
  /// 通行人员记录统计包，返回
  /// </summary>
    [Serializable]
    public class AccessPersonRecordCountDto
    {
        /// <summary>
        /// 区域Id
        /// </summary>
        public Guid AreaId { get; set; }
        /// <summary>
        /// 入场人数
        /// </summary>
        public int InCount { get; set; }
        /// <summary>
        /// 出场人数
        /// </summary>
        public int OutCount { get; set; }

    }
}
