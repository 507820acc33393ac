using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos
{
    /// <summary>
    /// 通行区域
    /// </summary>
    [Serializable]
    public class AccessControlAreaDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 顺序号
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 人脸识别分组Id
        /// </summary>
        public Guid? FaceGroupId { get; set; }
    }
}
