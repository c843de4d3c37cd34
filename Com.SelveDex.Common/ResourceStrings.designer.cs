[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class ResourceStrings {
	private static global::System.Resources.ResourceManager resourceMan;
	private static global::System.Globalization.CultureInfo resourceCulture;

	internal ResourceStrings() {
	}

	internal static global::System.Resources.ResourceManager GetResourceManager() {
		if (object.ReferenceEquals(resourceMan, null)) {
			global::System.Resources.ResourceManager manager = new global::System.Resources.ResourceManager(ResourceStrings3.GetString(-608168107), typeof(ResourceStrings).Assembly);
			resourceMan = manager;
		}
		return resourceMan;
	}

	internal static global::System.Globalization.CultureInfo GetResourceCulture() {
		return resourceCulture;
	}

	internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture) {
		resourceCulture = culture;
	}

	internal static string GetResourceText001() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168288), resourceCulture);
	}

	internal static string GetResourceText002() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168259), resourceCulture);
	}

	internal static string GetResourceText003() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168310), resourceCulture);
	}

	internal static string GetResourceText004() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168313), resourceCulture);
	}

	internal static string GetResourceText005() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168300), resourceCulture);
	}

	internal static string GetResourceText006() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168223), resourceCulture);
	}

	internal static string GetResourceText007() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168194), resourceCulture);
	}

	internal static string GetResourceText008() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168245), resourceCulture);
	}

	internal static string GetResourceText009() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168232), resourceCulture);
	}

	internal static string GetResourceText010() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168235), resourceCulture);
	}

	internal static string GetResourceText011() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168414), resourceCulture);
	}

	internal static string GetResourceText012() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168385), resourceCulture);
	}

	internal static string GetResourceText013() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168436), resourceCulture);
	}

	internal static string GetResourceText014() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168423), resourceCulture);
	}

	internal static string GetResourceText015() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168426), resourceCulture);
	}

	internal static string GetResourceText016() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168349), resourceCulture);
	}

	internal static string GetResourceText017() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168336), resourceCulture);
	}

	internal static string GetResourceText018() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168371), resourceCulture);
	}

	internal static string GetResourceText019() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168358), resourceCulture);
	}

	internal static string GetResourceText020() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168361), resourceCulture);
	}

	internal static string GetResourceText021() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168540), resourceCulture);
	}

	internal static string GetResourceText022() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168527), resourceCulture);
	}

	internal static string GetResourceText023() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168562), resourceCulture);
	}

	internal static string GetResourceText024() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168549), resourceCulture);
	}

	internal static string GetResourceText025() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168472), resourceCulture);
	}

	internal static string GetResourceText026() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168475), resourceCulture);
	}

	internal static string GetResourceText027() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168462), resourceCulture);
	}

	internal static string GetResourceText028() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168497), resourceCulture);
	}

	internal static string GetResourceText029() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168484), resourceCulture);
	}

	internal static string GetResourceText030() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168663), resourceCulture);
	}

	internal static string GetResourceText031() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168666), resourceCulture);
	}

	internal static string GetResourceText032() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168653), resourceCulture);
	}

	internal static string GetResourceText033() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168704), resourceCulture);
	}

	internal static string GetResourceText034() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168675), resourceCulture);
	}

	internal static string GetResourceText035() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168598), resourceCulture);
	}

	internal static string GetResourceText036() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168601), resourceCulture);
	}

	internal static string GetResourceText037() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168588), resourceCulture);
	}

	internal static string GetResourceText038() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168639), resourceCulture);
	}

	internal static string GetResourceText039() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168610), resourceCulture);
	}

	internal static string GetResourceText040() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168789), resourceCulture);
	}

	internal static string GetResourceText041() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168776), resourceCulture);
	}

	internal static string GetResourceText042() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168779), resourceCulture);
	}

	internal static string GetResourceText043() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168830), resourceCulture);
	}

	internal static string GetResourceText044() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168801), resourceCulture);
	}

	internal static string GetResourceText045() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168724), resourceCulture);
	}

	internal static string GetResourceText046() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168711), resourceCulture);
	}

	internal static string GetResourceText047() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168714), resourceCulture);
	}

	internal static string GetResourceText048() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168765), resourceCulture);
	}

	internal static string GetResourceText049() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168752), resourceCulture);
	}

	internal static string GetResourceText050() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168915), resourceCulture);
	}

	internal static string GetResourceText051() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168902), resourceCulture);
	}

	internal static string GetResourceText052() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168905), resourceCulture);
	}

	internal static string GetResourceText053() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168956), resourceCulture);
	}

	internal static string GetResourceText054() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168943), resourceCulture);
	}

	internal static string GetResourceText055() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168850), resourceCulture);
	}

	internal static string GetResourceText056() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168837), resourceCulture);
	}

	internal static string GetResourceText057() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168888), resourceCulture);
	}

	internal static string GetResourceText058() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168891), resourceCulture);
	}

	internal static string GetResourceText059() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168878), resourceCulture);
	}

	internal static string GetResourceText060() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169041), resourceCulture);
	}

	internal static string GetResourceText061() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169028), resourceCulture);
	}

	internal static string GetResourceText062() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169079), resourceCulture);
	}

	internal static string GetResourceText063() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169082), resourceCulture);
	}

	internal static string GetResourceText064() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169069), resourceCulture);
	}

	internal static string GetResourceText065() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168992), resourceCulture);
	}

	internal static string GetResourceText066() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608168963), resourceCulture);
	}

	internal static string GetResourceText067() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169014), resourceCulture);
	}

	internal static string GetResourceText068() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169017), resourceCulture);
	}

	internal static string GetResourceText069() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169004), resourceCulture);
	}

	internal static string GetResourceText070() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169183), resourceCulture);
	}

	internal static string GetResourceText071() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169154), resourceCulture);
	}

	internal static string GetResourceText072() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169205), resourceCulture);
	}

	internal static string GetResourceText073() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169192), resourceCulture);
	}

	internal static string GetResourceText074() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169195), resourceCulture);
	}

	internal static string GetResourceText075() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169118), resourceCulture);
	}

	internal static string GetResourceText076() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169089), resourceCulture);
	}

	internal static string GetResourceText077() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169140), resourceCulture);
	}

	internal static string GetResourceText078() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169127), resourceCulture);
	}

	internal static string GetResourceText079() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169130), resourceCulture);
	}

	internal static string GetResourceText080() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169309), resourceCulture);
	}

	internal static string GetResourceText081() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169296), resourceCulture);
	}

	internal static string GetResourceText082() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169331), resourceCulture);
	}

	internal static string GetResourceText083() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169318), resourceCulture);
	}

	internal static string GetResourceText084() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169321), resourceCulture);
	}

	internal static string GetResourceText085() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169244), resourceCulture);
	}

	internal static string GetResourceText086() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169231), resourceCulture);
	}

	internal static string GetResourceText087() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169266), resourceCulture);
	}

	internal static string GetResourceText088() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169253), resourceCulture);
	}

	internal static string GetResourceText089() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169432), resourceCulture);
	}

	internal static string GetResourceText090() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169435), resourceCulture);
	}

	internal static string GetResourceText091() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169422), resourceCulture);
	}

	internal static string GetResourceText092() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169457), resourceCulture);
	}

	internal static string GetResourceText093() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169444), resourceCulture);
	}

	internal static string GetResourceText094() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169367), resourceCulture);
	}

	internal static string GetResourceText095() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169370), resourceCulture);
	}

	internal static string GetResourceText096() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169357), resourceCulture);
	}

	internal static string GetResourceText097() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169408), resourceCulture);
	}

	internal static string GetResourceText098() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169379), resourceCulture);
	}

	internal static string GetResourceText099() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169558), resourceCulture);
	}

	internal static string GetResourceText100() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169561), resourceCulture);
	}

	internal static string GetResourceText101() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169548), resourceCulture);
	}

	internal static string GetResourceText102() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169599), resourceCulture);
	}

	internal static string GetResourceText103() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169570), resourceCulture);
	}

	internal static string GetResourceText104() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169493), resourceCulture);
	}

	internal static string GetResourceText105() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169480), resourceCulture);
	}

	internal static string GetResourceText106() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169483), resourceCulture);
	}

	internal static string GetResourceText107() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169534), resourceCulture);
	}

	internal static string GetResourceText108() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169505), resourceCulture);
	}

	internal static string GetResourceText109() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169684), resourceCulture);
	}

	internal static string GetResourceText110() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169671), resourceCulture);
	}

	internal static string GetResourceText111() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169674), resourceCulture);
	}

	internal static string GetResourceText112() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169725), resourceCulture);
	}

	internal static string GetResourceText113() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169712), resourceCulture);
	}

	internal static string GetResourceText114() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169619), resourceCulture);
	}

	internal static string GetResourceText115() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169606), resourceCulture);
	}

	internal static string GetResourceText116() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169609), resourceCulture);
	}

	internal static string GetResourceText117() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169660), resourceCulture);
	}

	internal static string GetResourceText118() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169647), resourceCulture);
	}

	internal static string GetResourceText119() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169810), resourceCulture);
	}

	internal static string GetResourceText120() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169797), resourceCulture);
	}

	internal static string GetResourceText121() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169848), resourceCulture);
	}

	internal static string GetResourceText122() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169851), resourceCulture);
	}

	internal static string GetResourceText123() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169838), resourceCulture);
	}

	internal static string GetResourceText124() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169745), resourceCulture);
	}

	internal static string GetResourceText125() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169732), resourceCulture);
	}

	internal static string GetResourceText126() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169783), resourceCulture);
	}

	internal static string GetResourceText127() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169786), resourceCulture);
	}

	internal static string GetResourceText128() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169773), resourceCulture);
	}

	internal static string GetResourceText129() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169952), resourceCulture);
	}

	internal static string GetResourceText130() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169923), resourceCulture);
	}

	internal static string GetResourceText131() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169974), resourceCulture);
	}

	internal static string GetResourceText132() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169977), resourceCulture);
	}

	internal static string GetResourceText133() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169964), resourceCulture);
	}

	internal static string GetResourceText134() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169887), resourceCulture);
	}

	internal static string GetResourceText135() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169858), resourceCulture);
	}

	internal static string GetResourceText136() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169909), resourceCulture);
	}

	internal static string GetResourceText137() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169896), resourceCulture);
	}

	internal static string GetResourceText138() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608169899), resourceCulture);
	}

	internal static string GetResourceText139() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170078), resourceCulture);
	}

	internal static string GetResourceText140() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170049), resourceCulture);
	}

	internal static string GetResourceText141() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170100), resourceCulture);
	}

	internal static string GetResourceText142() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170087), resourceCulture);
	}

	internal static string GetResourceText143() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170090), resourceCulture);
	}

	internal static string GetResourceText144() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-607847465), resourceCulture);
	}

	internal static string GetResourceText145() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-607847644), resourceCulture);
	}

	internal static string GetResourceText146() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170013), resourceCulture);
	}

	internal static string GetResourceText147() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170000), resourceCulture);
	}

	internal static string GetResourceText148() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170035), resourceCulture);
	}

	internal static string GetResourceText149() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170022), resourceCulture);
	}

	internal static string GetResourceText150() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170025), resourceCulture);
	}

	internal static string GetResourceText151() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170204), resourceCulture);
	}

	internal static string GetResourceText152() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170191), resourceCulture);
	}

	internal static string GetResourceText153() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170226), resourceCulture);
	}

	internal static string GetResourceText154() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170213), resourceCulture);
	}

	internal static string GetResourceText155() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170136), resourceCulture);
	}

	internal static string GetResourceText156() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170139), resourceCulture);
	}

	internal static string GetResourceText157() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170126), resourceCulture);
	}

	internal static string GetResourceText158() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170161), resourceCulture);
	}

	internal static string GetResourceText159() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170148), resourceCulture);
	}

	internal static string GetResourceText160() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170327), resourceCulture);
	}

	internal static string GetResourceText161() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170330), resourceCulture);
	}

	internal static string GetResourceText162() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170317), resourceCulture);
	}

	internal static string GetResourceText163() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170368), resourceCulture);
	}

	internal static string GetResourceText164() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170339), resourceCulture);
	}

	internal static string GetResourceText165() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170262), resourceCulture);
	}

	internal static string GetResourceText166() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170265), resourceCulture);
	}

	internal static string GetResourceText167() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170252), resourceCulture);
	}

	internal static string GetResourceText168() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170303), resourceCulture);
	}

	internal static string GetResourceText169() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170274), resourceCulture);
	}

	internal static string GetResourceText170() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170453), resourceCulture);
	}

	internal static string GetResourceText171() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170440), resourceCulture);
	}

	internal static string GetResourceText172() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170443), resourceCulture);
	}

	internal static string GetResourceText173() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170494), resourceCulture);
	}

	internal static string GetResourceText174() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170465), resourceCulture);
	}

	internal static string GetResourceText175() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170388), resourceCulture);
	}

	internal static string GetResourceText176() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170375), resourceCulture);
	}

	internal static string GetResourceText177() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170378), resourceCulture);
	}

	internal static string GetResourceText178() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170429), resourceCulture);
	}

	internal static string GetResourceText179() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170416), resourceCulture);
	}

	internal static string GetResourceText180() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170579), resourceCulture);
	}

	internal static string GetResourceText181() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170566), resourceCulture);
	}

	internal static string GetResourceText182() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170569), resourceCulture);
	}

	internal static string GetResourceText183() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170620), resourceCulture);
	}

	internal static string GetResourceText184() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170607), resourceCulture);
	}

	internal static string GetResourceText185() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170514), resourceCulture);
	}

	internal static string GetResourceText186() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170501), resourceCulture);
	}

	internal static string GetResourceText187() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170552), resourceCulture);
	}

	internal static string GetResourceText188() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170555), resourceCulture);
	}

	internal static string GetResourceText189() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170542), resourceCulture);
	}

	internal static string GetResourceText190() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170705), resourceCulture);
	}

	internal static string GetResourceText191() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170692), resourceCulture);
	}

	internal static string GetResourceText192() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170743), resourceCulture);
	}

	internal static string GetResourceText193() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170746), resourceCulture);
	}

	internal static string GetResourceText194() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170733), resourceCulture);
	}

	internal static string GetResourceText195() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170656), resourceCulture);
	}

	internal static string GetResourceText196() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170627), resourceCulture);
	}

	internal static string GetResourceText197() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170678), resourceCulture);
	}

	internal static string GetResourceText198() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170681), resourceCulture);
	}

	internal static string GetResourceText199() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170668), resourceCulture);
	}

	internal static string GetResourceText200() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170847), resourceCulture);
	}

	internal static string GetResourceText201() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170818), resourceCulture);
	}

	internal static string GetResourceText202() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170869), resourceCulture);
	}

	internal static string GetResourceText203() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170856), resourceCulture);
	}

	internal static string GetResourceText204() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170859), resourceCulture);
	}

	internal static string GetResourceText205() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170782), resourceCulture);
	}

	internal static string GetResourceText206() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170753), resourceCulture);
	}

	internal static string GetResourceText207() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170804), resourceCulture);
	}

	internal static string GetResourceText208() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170791), resourceCulture);
	}

	internal static string GetResourceText209() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170794), resourceCulture);
	}

	internal static string GetResourceText210() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170973), resourceCulture);
	}

	internal static string GetResourceText211() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170960), resourceCulture);
	}

	internal static string GetResourceText212() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170995), resourceCulture);
	}

	internal static string GetResourceText213() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170982), resourceCulture);
	}

	internal static string GetResourceText214() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170985), resourceCulture);
	}

	internal static string GetResourceText215() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170908), resourceCulture);
	}

	internal static string GetResourceText216() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170895), resourceCulture);
	}

	internal static string GetResourceText217() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170930), resourceCulture);
	}

	internal static string GetResourceText218() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608170917), resourceCulture);
	}

	internal static string GetResourceText219() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171096), resourceCulture);
	}

	internal static string GetResourceText220() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171099), resourceCulture);
	}

	internal static string GetResourceText221() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171086), resourceCulture);
	}

	internal static string GetResourceText222() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171121), resourceCulture);
	}

	internal static string GetResourceText223() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171108), resourceCulture);
	}

	internal static string GetResourceText224() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171031), resourceCulture);
	}

	internal static string GetResourceText225() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171034), resourceCulture);
	}

	internal static string GetResourceText226() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171021), resourceCulture);
	}

	internal static string GetResourceText227() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171072), resourceCulture);
	}

	internal static string GetResourceText228() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171043), resourceCulture);
	}

	internal static string GetResourceText229() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171222), resourceCulture);
	}

	internal static string GetResourceText230() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171225), resourceCulture);
	}

	internal static string GetResourceText231() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171212), resourceCulture);
	}

	internal static string GetResourceText232() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171263), resourceCulture);
	}

	internal static string GetResourceText233() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171234), resourceCulture);
	}

	internal static string GetResourceText234() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171157), resourceCulture);
	}

	internal static string GetResourceText235() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171144), resourceCulture);
	}

	internal static string GetResourceText236() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171147), resourceCulture);
	}

	internal static string GetResourceText237() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171198), resourceCulture);
	}

	internal static string GetResourceText238() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171169), resourceCulture);
	}

	internal static string GetResourceText239() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171348), resourceCulture);
	}

	internal static string GetResourceText240() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171335), resourceCulture);
	}

	internal static string GetResourceText241() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171338), resourceCulture);
	}

	internal static string GetResourceText242() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171389), resourceCulture);
	}

	internal static string GetResourceText243() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171376), resourceCulture);
	}

	internal static string GetResourceText244() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171283), resourceCulture);
	}

	internal static string GetResourceText245() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171270), resourceCulture);
	}

	internal static string GetResourceText246() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171273), resourceCulture);
	}

	internal static string GetResourceText247() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171324), resourceCulture);
	}

	internal static string GetResourceText248() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171311), resourceCulture);
	}

	internal static string GetResourceText249() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171474), resourceCulture);
	}

	internal static string GetResourceText250() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171461), resourceCulture);
	}

	internal static string GetResourceText251() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171512), resourceCulture);
	}

	internal static string GetResourceText252() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171515), resourceCulture);
	}

	internal static string GetResourceText253() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171502), resourceCulture);
	}

	internal static string GetResourceText254() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171409), resourceCulture);
	}

	internal static string GetResourceText255() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171396), resourceCulture);
	}

	internal static string GetResourceText256() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171447), resourceCulture);
	}

	internal static string GetResourceText257() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171450), resourceCulture);
	}

	internal static string GetResourceText258() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171437), resourceCulture);
	}

	internal static string GetResourceText259() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171616), resourceCulture);
	}

	internal static string GetResourceText260() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171587), resourceCulture);
	}

	internal static string GetResourceText261() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171638), resourceCulture);
	}

	internal static string GetResourceText262() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171641), resourceCulture);
	}

	internal static string GetResourceText263() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171628), resourceCulture);
	}

	internal static string GetResourceText264() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171551), resourceCulture);
	}

	internal static string GetResourceText265() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171522), resourceCulture);
	}

	internal static string GetResourceText266() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171573), resourceCulture);
	}

	internal static string GetResourceText267() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171560), resourceCulture);
	}

	internal static string GetResourceText268() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171563), resourceCulture);
	}

	internal static string GetResourceText269() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171742), resourceCulture);
	}

	internal static string GetResourceText270() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171713), resourceCulture);
	}

	internal static string GetResourceText271() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171764), resourceCulture);
	}

	internal static string GetResourceText272() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171751), resourceCulture);
	}

	internal static string GetResourceText273() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171754), resourceCulture);
	}

	internal static string GetResourceText274() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171677), resourceCulture);
	}

	internal static string GetResourceText275() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171664), resourceCulture);
	}

	internal static string GetResourceText276() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171699), resourceCulture);
	}

	internal static string GetResourceText277() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171686), resourceCulture);
	}

	internal static string GetResourceText278() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171689), resourceCulture);
	}

	internal static string GetResourceText279() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171868), resourceCulture);
	}

	internal static string GetResourceText280() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171855), resourceCulture);
	}

	internal static string GetResourceText281() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171890), resourceCulture);
	}

	internal static string GetResourceText282() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171877), resourceCulture);
	}

	internal static string GetResourceText283() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171800), resourceCulture);
	}

	internal static string GetResourceText284() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171803), resourceCulture);
	}

	internal static string GetResourceText285() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171790), resourceCulture);
	}

	internal static string GetResourceText286() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171825), resourceCulture);
	}

	internal static string GetResourceText287() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171812), resourceCulture);
	}

	internal static string GetResourceText288() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171991), resourceCulture);
	}

	internal static string GetResourceText289() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171994), resourceCulture);
	}

	internal static string GetResourceText290() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171981), resourceCulture);
	}

	internal static string GetResourceText291() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172032), resourceCulture);
	}

	internal static string GetResourceText292() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172003), resourceCulture);
	}

	internal static string GetResourceText293() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171926), resourceCulture);
	}

	internal static string GetResourceText294() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171929), resourceCulture);
	}

	internal static string GetResourceText295() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171916), resourceCulture);
	}

	internal static string GetResourceText296() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171967), resourceCulture);
	}

	internal static string GetResourceText297() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608171938), resourceCulture);
	}

	internal static string GetResourceText298() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172117), resourceCulture);
	}

	internal static string GetResourceText299() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172104), resourceCulture);
	}

	internal static string GetResourceText300() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172107), resourceCulture);
	}

	internal static string GetResourceText301() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172158), resourceCulture);
	}

	internal static string GetResourceText302() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172129), resourceCulture);
	}

	internal static string GetResourceText303() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172052), resourceCulture);
	}

	internal static string GetResourceText304() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172039), resourceCulture);
	}

	internal static string GetResourceText305() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172042), resourceCulture);
	}

	internal static string GetResourceText306() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172093), resourceCulture);
	}

	internal static string GetResourceText307() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172080), resourceCulture);
	}

	internal static string GetResourceText308() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172243), resourceCulture);
	}

	internal static string GetResourceText309() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172230), resourceCulture);
	}

	internal static string GetResourceText310() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172233), resourceCulture);
	}

	internal static string GetResourceText311() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172284), resourceCulture);
	}

	internal static string GetResourceText312() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172271), resourceCulture);
	}

	internal static string GetResourceText313() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172178), resourceCulture);
	}

	internal static string GetResourceText314() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172165), resourceCulture);
	}

	internal static string GetResourceText315() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172216), resourceCulture);
	}

	internal static string GetResourceText316() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172219), resourceCulture);
	}

	internal static string GetResourceText317() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172206), resourceCulture);
	}

	internal static string GetResourceText318() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172369), resourceCulture);
	}

	internal static string GetResourceText319() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172356), resourceCulture);
	}

	internal static string GetResourceText320() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172407), resourceCulture);
	}

	internal static string GetResourceText321() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172410), resourceCulture);
	}

	internal static string GetResourceText322() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172397), resourceCulture);
	}

	internal static string GetResourceText323() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172320), resourceCulture);
	}

	internal static string GetResourceText324() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172291), resourceCulture);
	}

	internal static string GetResourceText325() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172342), resourceCulture);
	}

	internal static string GetResourceText326() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172345), resourceCulture);
	}

	internal static string GetResourceText327() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172332), resourceCulture);
	}

	internal static string GetResourceText328() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172511), resourceCulture);
	}

	internal static string GetResourceText329() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172482), resourceCulture);
	}

	internal static string GetResourceText330() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172533), resourceCulture);
	}

	internal static string GetResourceText331() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172520), resourceCulture);
	}

	internal static string GetResourceText332() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172523), resourceCulture);
	}

	internal static string GetResourceText333() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172446), resourceCulture);
	}

	internal static string GetResourceText334() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172417), resourceCulture);
	}

	internal static string GetResourceText335() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172468), resourceCulture);
	}

	internal static string GetResourceText336() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172455), resourceCulture);
	}

	internal static string GetResourceText337() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172458), resourceCulture);
	}

	internal static string GetResourceText338() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172637), resourceCulture);
	}

	internal static string GetResourceText339() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172624), resourceCulture);
	}

	internal static string GetResourceText340() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172659), resourceCulture);
	}

	internal static string GetResourceText341() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172646), resourceCulture);
	}

	internal static string GetResourceText342() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172649), resourceCulture);
	}

	internal static string GetResourceText343() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172572), resourceCulture);
	}

	internal static string GetResourceText344() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172559), resourceCulture);
	}

	internal static string GetResourceText345() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172594), resourceCulture);
	}

	internal static string GetResourceText346() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172581), resourceCulture);
	}

	internal static string GetResourceText347() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172760), resourceCulture);
	}

	internal static string GetResourceText348() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172763), resourceCulture);
	}

	internal static string GetResourceText349() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172750), resourceCulture);
	}

	internal static string GetResourceText350() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172785), resourceCulture);
	}

	internal static string GetResourceText351() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172772), resourceCulture);
	}

	internal static string GetResourceText352() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172695), resourceCulture);
	}

	internal static string GetResourceText353() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172698), resourceCulture);
	}

	internal static string GetResourceText354() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172685), resourceCulture);
	}

	internal static string GetResourceText355() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172736), resourceCulture);
	}

	internal static string GetResourceText356() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172707), resourceCulture);
	}

	internal static string GetResourceText357() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172886), resourceCulture);
	}

	internal static string GetResourceText358() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172889), resourceCulture);
	}

	internal static string GetResourceText359() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172876), resourceCulture);
	}

	internal static string GetResourceText360() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172927), resourceCulture);
	}

	internal static string GetResourceText361() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172898), resourceCulture);
	}

	internal static string GetResourceText362() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172821), resourceCulture);
	}

	internal static string GetResourceText363() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172808), resourceCulture);
	}

	internal static string GetResourceText364() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172811), resourceCulture);
	}

	internal static string GetResourceText365() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172862), resourceCulture);
	}

	internal static string GetResourceText366() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172833), resourceCulture);
	}

	internal static string GetResourceText367() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173012), resourceCulture);
	}

	internal static string GetResourceText368() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172999), resourceCulture);
	}

	internal static string GetResourceText369() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173002), resourceCulture);
	}

	internal static string GetResourceText370() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173053), resourceCulture);
	}

	internal static string GetResourceText371() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173040), resourceCulture);
	}

	internal static string GetResourceText372() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172947), resourceCulture);
	}

	internal static string GetResourceText373() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172934), resourceCulture);
	}

	internal static string GetResourceText374() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172937), resourceCulture);
	}

	internal static string GetResourceText375() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172988), resourceCulture);
	}

	internal static string GetResourceText376() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608172975), resourceCulture);
	}

	internal static string GetResourceText377() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173138), resourceCulture);
	}

	internal static string GetResourceText378() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173125), resourceCulture);
	}

	internal static string GetResourceText379() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173176), resourceCulture);
	}

	internal static string GetResourceText380() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173179), resourceCulture);
	}

	internal static string GetResourceText381() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173166), resourceCulture);
	}

	internal static string GetResourceText382() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173073), resourceCulture);
	}

	internal static string GetResourceText383() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173060), resourceCulture);
	}

	internal static string GetResourceText384() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173111), resourceCulture);
	}

	internal static string GetResourceText385() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173114), resourceCulture);
	}

	internal static string GetResourceText386() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173101), resourceCulture);
	}

	internal static string GetResourceText387() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173280), resourceCulture);
	}

	internal static string GetResourceText388() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173251), resourceCulture);
	}

	internal static string GetResourceText389() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173302), resourceCulture);
	}

	internal static string GetResourceText390() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173305), resourceCulture);
	}

	internal static string GetResourceText391() {
		return GetResourceManager().GetString(ResourceStrings3.GetString(-608173292), resourceCulture);
	}
}
