/*
 * Carries one MachineName string, which is null until assigned.
 */
namespace CydeVo.QueryObj
{
    public class GetOpenEdgeCredentialsByMachineNameQueryObj
    {
        public string MachineName { get; set; }
    }
}
