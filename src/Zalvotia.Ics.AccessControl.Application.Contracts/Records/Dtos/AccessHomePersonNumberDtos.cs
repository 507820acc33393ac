namespace Zalvotia.Ics.AccessControl.Records.Dtos
{ /// <summary>
  /// 首页 – 实时视频，人员入场数量
  /// </summary>
    public class AccessHomePersonNumberDto
    {
        /// <summary>
        /// 全场人数
        /// </summary>
        public int All { get; set; }
        /// <summary>
        /// 入场人数
        /// </summary>
        public int In { get; set; }
        /// <summary>
        /// 出场人数
        /// </summary>
        public int Out { get; set; }
        /// <summary>
        /// 当前人数
        /// </summary>
        public int Current { get; set; }
        /// <summary>
        /// 陌生人人数
        /// </summary>
        public int Stranger { get; set; }
    }
}
