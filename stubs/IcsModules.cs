// Stand-in for the Ics suite's other modules that AccessControl's contracts depend on and that this repository
// does not hold: the OrganizationUnit and Face Application.Contracts modules, empty here.
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.OrganizationUnit
{
    public class OrganizationUnitApplicationContractsModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.Face
{
    public class FaceApplicationContractsModule : AbpModule
    {
    }
}
