using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas
{
    /// <summary>
    /// 通行区域服务操作接口
    /// </summary>
    public interface IAccessControlAreaAppService :
        ICrudAppService<
            AccessControlAreaDto,
            AccessControlAreaDto,
            Guid,
            PagedAndSortedResultRequestDto,
            CreateUpdateAccessControlAreaDto,
            CreateUpdateAccessControlAreaDto>
    {
        /// <summary>
        /// 获取所有记录，返回记录list
        /// </summary>
        /// <returns></returns>
        Task<List<AccessControlAreaDto>> GetAllListAsync();
    }
}
