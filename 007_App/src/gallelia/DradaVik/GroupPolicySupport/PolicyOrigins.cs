/*
 * Three places a setting can come from: the application, user policy or machine policy.
 */
namespace gallelia.DradaVik.GroupPolicySupport
{
  public enum PolicyOrigins
  {
    ApplicationSetting,
    UserPolicy,
    MachinePolicy
  }
}
