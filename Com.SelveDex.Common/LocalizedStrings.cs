using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class LocalizedStrings {
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal LocalizedStrings() {
    }

    internal static ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            ResourceManager temp = new ResourceManager(ResourceStrings3.GetString(-608143255), typeof(LocalizedStrings).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }

    internal static CultureInfo GetResourceCulture() {
        return resourceCulture;
    }

    internal static void SetResourceCulture(CultureInfo culture) {
        resourceCulture = culture;
    }

    private static string Lookup(int key) {
        return GetResourceManager().GetString(ResourceStrings3.GetString(key), resourceCulture);
    }

    internal static string GetResourceText001() { return Lookup(-608143260); }
    internal static string GetResourceText002() { return Lookup(-608143247); }
    internal static string GetResourceText003() { return Lookup(-608143269); }
    internal static string GetResourceText004() { return Lookup(-608143432); }
    internal static string GetResourceText005() { return Lookup(-608143485); }
    internal static string GetResourceText006() { return Lookup(-608143391); }
    internal static string GetResourceText007() { return Lookup(-607849637); }
    internal static string GetResourceText008() { return Lookup(-607865221); }
    internal static string GetResourceText009() { return Lookup(-608143409); }
    internal static string GetResourceText010() { return Lookup(-607865235); }
    internal static string GetResourceText011() { return Lookup(-608143574); }
    internal static string GetResourceText012() { return Lookup(-608143561); }
    internal static string GetResourceText013() { return Lookup(-608143510); }
    internal static string GetResourceText014() { return Lookup(-608143539); }
    internal static string GetResourceText015() { return Lookup(-608143697); }
    internal static string GetResourceText016() { return Lookup(-608143739); }
    internal static string GetResourceText017() { return Lookup(-608143623); }
    internal static string GetResourceText018() { return Lookup(-608143653); }
    internal static string GetResourceText019() { return Lookup(-608143832); }
    internal static string GetResourceText020() { return Lookup(-607865435); }
    internal static string GetResourceText021() { return Lookup(-608143823); }
    internal static string GetResourceText022() { return Lookup(-607865257); }
    internal static string GetResourceText023() { return Lookup(-608143844); }
    internal static string GetResourceText024() { return Lookup(-608143772); }
    internal static string GetResourceText025() { return Lookup(-608143755); }
    internal static string GetResourceText026() { return Lookup(-608143792); }
    internal static string GetResourceText027() { return Lookup(-608143938); }
    internal static string GetResourceText028() { return Lookup(-608143974); }
    internal static string GetResourceText029() { return Lookup(-608143890); }
    internal static string GetResourceText030() { return Lookup(-608143888); }
    internal static string GetResourceText031() { return Lookup(-608143929); }
    internal static string GetResourceText032() { return Lookup(-608144095); }
    internal static string GetResourceText033() { return Lookup(-608144119); }
    internal static string GetResourceText034() { return Lookup(-608144099); }
    internal static string GetResourceText035() { return Lookup(-608144028); }
    internal static string GetResourceText036() { return Lookup(-608144055); }
    internal static string GetResourceText037() { return Lookup(-608144046); }
    internal static string GetResourceText038() { return Lookup(-608144194); }
    internal static string GetResourceText039() { return Lookup(-608144232); }
    internal static string GetResourceText040() { return Lookup(-608144146); }
    internal static string GetResourceText041() { return Lookup(-608144137); }
    internal static string GetResourceText042() { return Lookup(-608144162); }
    internal static string GetResourceText043() { return Lookup(-608144351); }
    internal static string GetResourceText044() { return Lookup(-608144329); }
    internal static string GetResourceText045() { return Lookup(-608144357); }
    internal static string GetResourceText046() { return Lookup(-608144283); }
    internal static string GetResourceText047() { return Lookup(-608144318); }
    internal static string GetResourceText048() { return Lookup(-608144467); }
    internal static string GetResourceText049() { return Lookup(-608144452); }
    internal static string GetResourceText050() { return Lookup(-608144498); }
    internal static string GetResourceText051() { return Lookup(-608144482); }
    internal static string GetResourceText052() { return Lookup(-608144403); }
    internal static string GetResourceText053() { return Lookup(-608144385); }
    internal static string GetResourceText054() { return Lookup(-608144433); }
    internal static string GetResourceText055() { return Lookup(-608144421); }
    internal static string GetResourceText056() { return Lookup(-608144598); }
    internal static string GetResourceText057() { return Lookup(-608144601); }
    internal static string GetResourceText058() { return Lookup(-608144585); }
    internal static string GetResourceText059() { return Lookup(-608144614); }
    internal static string GetResourceText060() { return Lookup(-608144533); }
    internal static string GetResourceText061() { return Lookup(-608144519); }
    internal static string GetResourceText062() { return Lookup(-608144565); }
    internal static string GetResourceText063() { return Lookup(-608144548); }
    internal static string GetResourceText064() { return Lookup(-608144722); }
    internal static string GetResourceText065() { return Lookup(-608144717); }
    internal static string GetResourceText066() { return Lookup(-608144762); }
    internal static string GetResourceText067() { return Lookup(-608144747); }
    internal static string GetResourceText068() { return Lookup(-608144667); }
    internal static string GetResourceText069() { return Lookup(-608144694); }
    internal static string GetResourceText070() { return Lookup(-608144686); }
    internal static string GetResourceText071() { return Lookup(-608144840); }
    internal static string GetResourceText072() { return Lookup(-608144883); }
    internal static string GetResourceText073() { return Lookup(-608144875); }
    internal static string GetResourceText074() { return Lookup(-608144773); }
    internal static string GetResourceText075() { return Lookup(-608144822); }
    internal static string GetResourceText076() { return Lookup(-608144815); }
    internal static string GetResourceText077() { return Lookup(-608144986); }
    internal static string GetResourceText078() { return Lookup(-608145010); }
    internal static string GetResourceText079() { return Lookup(-608145008); }
    internal static string GetResourceText080() { return Lookup(-608144928); }
    internal static string GetResourceText081() { return Lookup(-608144898); }
    internal static string GetResourceText082() { return Lookup(-608144945); }
    internal static string GetResourceText083() { return Lookup(-608144930); }
    internal static string GetResourceText084() { return Lookup(-608145109); }
    internal static string GetResourceText085() { return Lookup(-608145093); }
    internal static string GetResourceText086() { return Lookup(-608145143); }
    internal static string GetResourceText087() { return Lookup(-608145146); }
    internal static string GetResourceText088() { return Lookup(-608145130); }
    internal static string GetResourceText089() { return Lookup(-608145052); }
    internal static string GetResourceText090() { return Lookup(-608145035); }
    internal static string GetResourceText091() { return Lookup(-608145063); }
    internal static string GetResourceText092() { return Lookup(-608145237); }
    internal static string GetResourceText093() { return Lookup(-608145223); }
    internal static string GetResourceText094() { return Lookup(-608145270); }
    internal static string GetResourceText095() { return Lookup(-608145262); }
    internal static string GetResourceText096() { return Lookup(-608145183); }
    internal static string GetResourceText097() { return Lookup(-608145215); }
    internal static string GetResourceText098() { return Lookup(-608145196); }
    internal static string GetResourceText099() { return Lookup(-608145369); }
    internal static string GetResourceText100() { return Lookup(-608145398); }
    internal static string GetResourceText101() { return Lookup(-608145379); }
    internal static string GetResourceText102() { return Lookup(-608145299); }
    internal static string GetResourceText103() { return Lookup(-608145283); }
    internal static string GetResourceText104() { return Lookup(-608145331); }
    internal static string GetResourceText105() { return Lookup(-608145316); }
    internal static string GetResourceText106() { return Lookup(-608145493); }
    internal static string GetResourceText107() { return Lookup(-608145478); }
    internal static string GetResourceText108() { return Lookup(-608145521); }
    internal static string GetResourceText109() { return Lookup(-608145518); }
    internal static string GetResourceText110() { return Lookup(-608145434); }
    internal static string GetResourceText111() { return Lookup(-608145463); }
    internal static string GetResourceText112() { return Lookup(-608145444); }
    internal static string GetResourceText113() { return Lookup(-608145626); }
    internal static string GetResourceText114() { return Lookup(-608145650); }
    internal static string GetResourceText115() { return Lookup(-607854223); }
    internal static string GetResourceText116() { return Lookup(-608145641); }
    internal static string GetResourceText117() { return Lookup(-608145544); }
    internal static string GetResourceText118() { return Lookup(-608145591); }
    internal static string GetResourceText119() { return Lookup(-608145574); }
    internal static string GetResourceText120() { return Lookup(-608145757); }
    internal static string GetResourceText121() { return Lookup(-608145743); }
    internal static string GetResourceText122() { return Lookup(-608145764); }
    internal static string GetResourceText123() { return Lookup(-608145682); }
    internal static string GetResourceText124() { return Lookup(-608145680); }
    internal static string GetResourceText125() { return Lookup(-608145727); }
    internal static string GetResourceText126() { return Lookup(-608145880); }
    internal static string GetResourceText127() { return Lookup(-608145859); }
    internal static string GetResourceText128() { return Lookup(-608145903); }
    internal static string GetResourceText129() { return Lookup(-608145809); }
    internal static string GetResourceText130() { return Lookup(-608145795); }
    internal static string GetResourceText131() { return Lookup(-608145845); }
    internal static string GetResourceText132() { return Lookup(-608145831); }
    internal static string GetResourceText133() { return Lookup(-608145833); }
    internal static string GetResourceText134() { return Lookup(-608146011); }
    internal static string GetResourceText135() { return Lookup(-608145997); }
    internal static string GetResourceText136() { return Lookup(-608146047); }
    internal static string GetResourceText137() { return Lookup(-608146017); }
    internal static string GetResourceText138() { return Lookup(-608145928); }
    internal static string GetResourceText139() { return Lookup(-608145956); }
    internal static string GetResourceText140() { return Lookup(-608146114); }
    internal static string GetResourceText141() { return Lookup(-608146147); }
    internal static string GetResourceText142() { return Lookup(-608146079); }
    internal static string GetResourceText143() { return Lookup(-608146059); }
    internal static string GetResourceText144() { return Lookup(-608146087); }
    internal static string GetResourceText145() { return Lookup(-608146259); }
    internal static string GetResourceText146() { return Lookup(-608146246); }
    internal static string GetResourceText147() { return Lookup(-608146249); }
    internal static string GetResourceText148() { return Lookup(-608146300); }
    internal static string GetResourceText149() { return Lookup(-608146287); }
    internal static string GetResourceText150() { return Lookup(-608146194); }
    internal static string GetResourceText151() { return Lookup(-608146181); }
    internal static string GetResourceText152() { return Lookup(-608146232); }
    internal static string GetResourceText153() { return Lookup(-608146235); }
    internal static string GetResourceText154() { return Lookup(-608146222); }
    internal static string GetResourceText155() { return Lookup(-608146386); }
    internal static string GetResourceText156() { return Lookup(-608146374); }
    internal static string GetResourceText157() { return Lookup(-608146378); }
    internal static string GetResourceText158() { return Lookup(-608146430); }
    internal static string GetResourceText159() { return Lookup(-608146402); }
    internal static string GetResourceText160() { return Lookup(-608146326); }
    internal static string GetResourceText161() { return Lookup(-608146330); }
    internal static string GetResourceText162() { return Lookup(-608146318); }
    internal static string GetResourceText163() { return Lookup(-608146354); }
    internal static string GetResourceText164() { return Lookup(-608146342); }
    internal static string GetResourceText165() { return Lookup(-608146346); }
    internal static string GetResourceText166() { return Lookup(-608146526); }
    internal static string GetResourceText167() { return Lookup(-608146498); }
    internal static string GetResourceText168() { return Lookup(-608146550); }
    internal static string GetResourceText169() { return Lookup(-608146554); }
    internal static string GetResourceText170() { return Lookup(-608146542); }
    internal static string GetResourceText171() { return Lookup(-608146450); }
    internal static string GetResourceText172() { return Lookup(-608146438); }
    internal static string GetResourceText173() { return Lookup(-608146442); }
    internal static string GetResourceText174() { return Lookup(-608146494); }
    internal static string GetResourceText175() { return Lookup(-608146466); }
    internal static string GetResourceText176() { return Lookup(-608146646); }
    internal static string GetResourceText177() { return Lookup(-608146650); }
    internal static string GetResourceText178() { return Lookup(-608146638); }
    internal static string GetResourceText179() { return Lookup(-608146674); }
    internal static string GetResourceText180() { return Lookup(-608146662); }
    internal static string GetResourceText181() { return Lookup(-608146666); }
    internal static string GetResourceText182() { return Lookup(-608146590); }
    internal static string GetResourceText183() { return Lookup(-608146562); }
    internal static string GetResourceText184() { return Lookup(-608146614); }
    internal static string GetResourceText185() { return Lookup(-608146618); }
    internal static string GetResourceText186() { return Lookup(-608146606); }
    internal static string GetResourceText187() { return Lookup(-608146770); }
    internal static string GetResourceText188() { return Lookup(-608146758); }
    internal static string GetResourceText189() { return Lookup(-608146762); }
    internal static string GetResourceText190() { return Lookup(-608146814); }
    internal static string GetResourceText191() { return Lookup(-608146786); }
    internal static string GetResourceText192() { return Lookup(-608146710); }
    internal static string GetResourceText193() { return Lookup(-608146714); }
    internal static string GetResourceText194() { return Lookup(-607865256); }
    internal static string GetResourceText195() { return Lookup(-607865271); }
    internal static string GetResourceText196() { return Lookup(-608146738); }
    internal static string GetResourceText197() { return Lookup(-608146903); }
    internal static string GetResourceText198() { return Lookup(-608146884); }
    internal static string GetResourceText199() { return Lookup(-608146890); }
    internal static string GetResourceText200() { return Lookup(-608146916); }
    internal static string GetResourceText201() { return Lookup(-608146842); }
    internal static string GetResourceText202() { return Lookup(-608146828); }
    internal static string GetResourceText203() { return Lookup(-608146850); }
    internal static string GetResourceText204() { return Lookup(-608147016); }
    internal static string GetResourceText205() { return Lookup(-608147070); }
    internal static string GetResourceText206() { return Lookup(-608146972); }
    internal static string GetResourceText207() { return Lookup(-608146997); }
    internal static string GetResourceText208() { return Lookup(-608146992); }
    internal static string GetResourceText209() { return Lookup(-608147161); }
    internal static string GetResourceText210() { return Lookup(-608147189); }
    internal static string GetResourceText211() { return Lookup(-608147171); }
    internal static string GetResourceText212() { return Lookup(-608147089); }
    internal static string GetResourceText213() { return Lookup(-608147081); }
    internal static string GetResourceText214() { return Lookup(-608147109); }
    internal static string GetResourceText215() { return Lookup(-608147294); }
    internal static string GetResourceText216() { return Lookup(-608147273); }
    internal static string GetResourceText217() { return Lookup(-608147308); }
    internal static string GetResourceText218() { return Lookup(-608147205); }
    internal static string GetResourceText219() { return Lookup(-608147262); }
    internal static string GetResourceText220() { return Lookup(-608147415); }
    internal static string GetResourceText221() { return Lookup(-608147408); }
    internal static string GetResourceText222() { return Lookup(-608147449); }
    internal static string GetResourceText223() { return Lookup(-608147352); }
    internal static string GetResourceText224() { return Lookup(-608147340); }
    internal static string GetResourceText225() { return Lookup(-608147385); }
    internal static string GetResourceText226() { return Lookup(-608147542); }
    internal static string GetResourceText227() { return Lookup(-608147535); }
    internal static string GetResourceText228() { return Lookup(-608147559); }
    internal static string GetResourceText229() { return Lookup(-608147487); }
    internal static string GetResourceText230() { return Lookup(-608147465); }
    internal static string GetResourceText231() { return Lookup(-608147491); }
    internal static string GetResourceText232() { return Lookup(-608147677); }
    internal static string GetResourceText233() { return Lookup(-608147703); }
    internal static string GetResourceText234() { return Lookup(-608147681); }
    internal static string GetResourceText235() { return Lookup(-608147611); }
    internal static string GetResourceText236() { return Lookup(-608147594); }
    internal static string GetResourceText237() { return Lookup(-608147641); }
    internal static string GetResourceText238() { return Lookup(-608147799); }
    internal static string GetResourceText239() { return Lookup(-608147782); }
    internal static string GetResourceText240() { return Lookup(-608147835); }
    internal static string GetResourceText241() { return Lookup(-608147744); }
    internal static string GetResourceText242() { return Lookup(-608147713); }
}
