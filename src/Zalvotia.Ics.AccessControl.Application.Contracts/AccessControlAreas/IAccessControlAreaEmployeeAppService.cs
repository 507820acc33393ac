/*
 * Service contract for linking employees to access control areas. Get-by-id and a paged list
 * filtered by area, department, type and query string come from the read-only base. Links can only
 * be created or deleted here; there is no update.
 */
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas
{
    /// <summary>
    /// DeleteAsync takes the same AreaId and EmployeeId input as CreateAsync, not a Guid record id.
    /// </summary>
    public interface IAccessControlAreaEmployeeAppService :
        IReadOnlyAppService<
            AccessControlAreaEmployeeDto,
            Guid,
            AccessControlAreaEmployeePagedAndSortedResultRequestDto>
    {
        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="input">输入参数定义类</param>
        /// <returns></returns>
        Task<AccessControlAreaEmployeeDto> CreateAsync(CreateUpdateAccessControlAreaEmployeeDto input);
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="input">输入参数定义类</param>
        /// <returns></returns>
        Task DeleteAsync(CreateUpdateAccessControlAreaEmployeeDto input);
    }
}
