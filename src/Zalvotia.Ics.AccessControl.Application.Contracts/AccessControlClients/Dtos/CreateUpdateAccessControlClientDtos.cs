using System;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.AccessControlClients.Dtos
{
    /// <summary>
    /// 通行识别客户端[修改创建时所传参数]
    /// </summary>
    [Serializable]
    public class CreateUpdateAccessControlClientDto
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
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 方向枚举
        /// </summary>
        public AccessControlDirectionEnum Direction { get; set; }
        /// <summary>
        /// 识别区域Id
        /// </summary>
        public Guid AreaId { get; set; }
    }
}
