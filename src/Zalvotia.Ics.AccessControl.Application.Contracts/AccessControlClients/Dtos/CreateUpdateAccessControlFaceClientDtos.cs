using System;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.AccessControlClients.Dtos
{
    /// <summary> 
    /// 通行－人脸批量检测，输入对象
    /// </summary>
    [Serializable]
    public class CreateUpdateAccessControlFaceClientDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 识别区域Id
        /// </summary>
        public Guid AreaId { get; set; }
        /// <summary>
        /// 方向枚举
        /// </summary>
        public AccessControlDirectionEnum Direction { get; set; }
        /// <summary>
        /// 人脸设备FaceId
        /// </summary>
        public Guid FaceId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
