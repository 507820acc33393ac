// Stand-in for ABP's DTO base classes and application service interfaces (Volo.Abp.Application.Dtos / .Services):
// only what the AccessControl contracts use.
namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    public class FullAuditedEntityDto<TKey> : EntityDto<TKey>
    {
    }

    /// <summary>
    /// Empty, unlike ABP's, which has Sorting, SkipCount and MaxResultCount.
    /// </summary>
    public class PagedAndSortedResultRequestDto
    {
    }
}

namespace Volo.Abp.Application.Services
{
    public interface ICrudAppService<TGetOutputDto, TGetListOutputDto, TKey, TGetListInput, TCreateInput, TUpdateInput>
    {
    }

    public interface IReadOnlyAppService<TOutputDto, TKey, TGetListInput>
    {
    }
}
