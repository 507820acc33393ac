using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlClients.Dtos
{
    /// <summary>
    /// 列表查询时的参数
    /// </summary>
    public class AccessControlClientPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 识别区域Id
        /// </summary>
        public Guid? AreaId { get; set; }
    }
}
