using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Validation;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos
{
    /// <summary>
    /// 通行区域[修改创建时所传参数]
    /// </summary>
    [Serializable]
    public class CreateUpdateAccessControlAreaDto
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
