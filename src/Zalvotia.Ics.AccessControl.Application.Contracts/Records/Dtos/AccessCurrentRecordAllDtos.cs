/*
 * Current-record DTO extended with one BrushName field for the fuller server response.
 */
using System;

namespace Zalvotia.Ics.AccessControl.Records.Dtos
{ /// <summary>
  /// 当前识别记录[从服务器返回时的所有属性]
  /// </summary>
    [Serializable]
    public class AccessCurrentRecordAllDto: AccessCurrentRecordDto
    {
        public string BrushName { get; set; }
    }
}
