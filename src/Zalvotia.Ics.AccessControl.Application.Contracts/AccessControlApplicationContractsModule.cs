/*
 * ABP module for the access control contracts layer. Its two DependsOn attributes make the
 * framework load the shared domain, DDD contracts, authorization, features, organization-unit and
 * face contract modules before this one.
 */
using Zalvotia.Ics.Face;
using Zalvotia.Ics.OrganizationUnit;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Features;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AccessControl
{
    [DependsOn(typeof(AccessControlDomainSharedModule),
              typeof(AbpDddApplicationContractsModule),
              typeof(AbpAuthorizationModule),
              typeof(AbpFeaturesModule))]
    [DependsOn(typeof(OrganizationUnitApplicationContractsModule),
              typeof(FaceApplicationContractsModule))]
    public class AccessControlApplicationContractsModule : AbpModule
    {
    }
}
