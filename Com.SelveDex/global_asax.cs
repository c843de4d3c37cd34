/// <summary>
/// The application class under the name that some compiled pages cast Context.ApplicationInstance to
/// (global::global_asax). It is ASP.global_asax itself; the site runs this class, so that both casts hold.
/// </summary>
[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class global_asax : global::ASP.global_asax {
}
