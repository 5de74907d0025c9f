/*
 * Models one managed object as a set of string attributes plus a numeric uid, and moves it to and
 * from XML. Writable properties check their value against a regular-expression attribute before
 * storing it, and each records the change as a bit in `dirtyMask0`. `WriteXml` reads those bits to
 * decide which attributes to emit in `Dirty` mode, or emits all of them in `All` mode.
 * `LoadFromXml` fills the fields directly from attributes, keeps unknown or unparsable ones in
 * `xtraProperty`, and builds child objects recursively through `ClassFactory`. The static meta
 * fields describe each property and collect them into `Meta`.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {

    public class VnsAbsTermConn     : ManagedObject
     {
       /// <summary>
       /// These backing fields are filled directly by `LoadFromXml`, but after that the five
       /// writable ones change only through setters that also raise their dirty bit.
       /// </summary>
       private string attNotify;
       private string childAction;
       private string configIssues;
       private string configSt;
       private string descr;
       private string lcOwn;
       private string modTs;
       private string name;
       private string ownerKey;
       private string ownerTag;
       /// <summary>
       /// Parsed with `XmlConvert.ToUInt16`, so only 0–65535 fits.
       /// </summary>
       private ushort uid;

       /// <summary>
       /// Class-specific dirty bits start at 16 because `WriteXml` already uses 1, 2, 4 and 8 to
       /// gate dn, rn, status and the extra properties.
       /// </summary>
       private const uint FLD_MASK0_ATTNOTIFY = 16u;
       private const uint FLD_MASK0_DESCR = 32u;
       private const uint FLD_MASK0_NAME = 64u;
       private const uint FLD_MASK0_OWNERKEY = 128u;
       private const uint FLD_MASK0_OWNERTAG = 256u;
       /// <summary>
       /// 511 is 1+2+4+…+256, that is, all nine bits used in `WriteXml` at once.
       /// </summary>
       private const uint FLD_MASK0 = 511u;

       private static Dictionary<string, int> propertyIndex;

       public VnsAbsTermConn() {
       }

       /// <summary>
       /// Links in both directions: `pMo` becomes the parent and this object is appended to `pMo`'s
       /// children. A null `pMo` fails at the `AddManagedObject` call.
       /// </summary>
       public VnsAbsTermConn(ManagedObject pMo) {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
       }

       /// <summary>
       /// This assigns rather than ORs, so a later `Dirty` write emits every writable attribute
       /// along with dn, rn, status and the extras.
       /// </summary>
       public override void MarkDirty() {
           dirtyMask0 = FLD_MASK0;
       }

       [RegularExpression("^(defaultValue|false|no|true|yes)$")]
       public string AttNotify {
           get { return attNotify; }
           set {
               // `ValidateProperty` throws `ValidationException` on a mismatch before the bit or
               // field is touched. Matching is case-sensitive, so "True" is rejected, while null
               // or empty passes because the regex attribute accepts them.
               Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AttNotify" });
               dirtyMask0 |= FLD_MASK0_ATTNOTIFY;
               attNotify = value;
           }
       }

       protected internal string ChildAction {
           get { return childAction; }
       }

       public string ConfigIssues {
           get { return configIssues; }
       }

       public string ConfigSt {
           get { return configSt; }
       }

       [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
       public string Descr {
           get { return descr; }
           set {
               // Up to 128 characters from the listed set. For example, a value with a double
               // quote, or one of 129 characters, throws, and the old value stays.
               Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
               dirtyMask0 |= FLD_MASK0_DESCR;
               descr = value;
           }
       }

       public string LcOwn {
           get { return lcOwn; }
       }

       public string ModTs {
           get { return modTs; }
       }

       [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
       public string Name {
           get { return name; }
           set {
               // Only letters, digits and `-.:_` are allowed, up to 64 characters, so "web-01"
               // passes and "web 01" throws.
               Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
               dirtyMask0 |= FLD_MASK0_NAME;
               name = value;
           }
       }

       [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
       public string OwnerKey {
           get { return ownerKey; }
           set {
               Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
               dirtyMask0 |= FLD_MASK0_OWNERKEY;
               ownerKey = value;
           }
       }

       [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
       public string OwnerTag {
           get { return ownerTag; }
           set {
               Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
               dirtyMask0 |= FLD_MASK0_OWNERTAG;
               ownerTag = value;
           }
       }

       public ushort Uid {
           get { return uid; }
       }

       /// <summary>
       /// This only appends to the child list; unlike the parent-taking constructor, it doesn't
       /// call `SetParentManagedObject` on `mo`.
       /// </summary>
       public void AddChild(ManagedObject mo) {
           child.Add(mo);
       }

       public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
           WriteXml(w, "vnsAbsTermConn", option);
       }

       public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
           // If nothing is dirty, no element is written at all, so children are skipped too, even
           // dirty ones.
           if (option == WriteXmlOption.Dirty && !IsDirty())
               return;
           w.WriteStartElement(localName);
           // Writable attributes are written in any mode except `Dirty`; in `Dirty` mode only when
           // their bit is set.
           if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ATTNOTIFY) != 0u)
               w.WriteAttributeString("attNotify", attNotify);
           // Read-only attributes appear only in `All` mode.
           if (option == WriteXmlOption.All)
               w.WriteAttributeString("childAction", childAction);
           if (option == WriteXmlOption.All)
               w.WriteAttributeString("configIssues", configIssues);
           if (option == WriteXmlOption.All)
               w.WriteAttributeString("configSt", configSt);
           if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0u)
               w.WriteAttributeString("descr", descr);
           if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
               w.WriteAttributeString("dn", dn);
           if (option == WriteXmlOption.All)
               w.WriteAttributeString("lcOwn", lcOwn);
           if (option == WriteXmlOption.All)
               w.WriteAttributeString("modTs", modTs);
           if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u)
               w.WriteAttributeString("name", name);
           if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0u)
               w.WriteAttributeString("ownerKey", ownerKey);
           if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0u)
               w.WriteAttributeString("ownerTag", ownerTag);
           // When rn is empty, it is derived from dn by removing the longest prefix that ends in a
           // slash outside square brackets. The balancing group d counts open brackets, and the
           // conditional fails while any stay open. For example, "uni/tn-a/AbsTConn" gives
           // "AbsTConn", and "uni/x-[a/b]" gives "x-[a/b]". A dn with no such slash is returned
           // whole.
           if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
               w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
           if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
               w.WriteAttributeString("status", status);
           // A uid that failed to parse on load sits in `xtraProperty` as "Uid"; skipping it here
           // leaves the loop below to write that entry, so the attribute isn't written twice.
           if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
               w.WriteAttributeString("uid", XmlConvert.ToString(uid));
           if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u) {
               foreach (string key in xtraProperty.Keys)
                   w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
           }
           // Children come last because `XmlWriter` accepts attributes only before an element's
           // content.
           childWriteXml(w, option);
           w.WriteEndElement();
       }

       public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
           // This is captured before moving to attributes, because `IsEmptyElement` reports false
           // once the reader sits on an attribute node.
           bool isEmpty = r.IsEmptyElement;
           SetHandle(Acihandle);
           // Fields are set directly, without setter validation or dirty bits, so values received
           // are stored as given.
           while (r.MoveToNextAttribute()) {
               try {
                   switch (r.Name) {
                       case "attNotify": attNotify = r.Value; break;
                       case "childAction": childAction = r.Value; break;
                       case "configIssues": configIssues = r.Value; break;
                       case "configSt": configSt = r.Value; break;
                       case "descr": descr = r.Value; break;
                       case "dn": dn = r.Value; break;
                       case "lcOwn": lcOwn = r.Value; break;
                       case "modTs": modTs = r.Value; break;
                       case "name": name = r.Value; break;
                       case "ownerKey": ownerKey = r.Value; break;
                       case "ownerTag": ownerTag = r.Value; break;
                       case "rn":
                           // The derivation from dn works only if the dn attribute came earlier in
                           // the element; otherwise rn stays empty.
                           rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                           break;
                       case "status": status = r.Value; break;
                       case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                       default:
                           // `Add` throws on a key already present, and the catch below then
                           // overwrites it, so a repeated name keeps its last value.
                           xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                           break;
                   }
               } catch {
                   // A value that fails to convert, such as a uid outside 0-65535, is not dropped;
                   // it is kept as an extra property under its upper-cased name.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
           }
           // An empty element has no end tag; reading on would consume the siblings that follow
           // it.
           if (isEmpty)
               return;
           // Each child element is added first and then loads itself up to its own end tag, so the
           // first `EndElement` seen here closes this element. Text and other nodes are skipped.
           while (r.Read()) {
               if (r.NodeType == XmlNodeType.EndElement)
                   return;
               if (r.NodeType == XmlNodeType.Element) {
                   AciBase childMo = ClassFactory.CreateObject(r.Name);
                   child.Add(childMo);
                   childMo.LoadFromXml(r, Acihandle);
               }
           }
       }

       /// <summary>
       /// `string.Format` with no arguments returns its format text, so the result is always
       /// "None".
       /// </summary>
       public string MakePDn() {
           return string.Format("None");
       }

       /// <summary>
       /// These are the same two privilege names passed to `Meta` below.
       /// </summary>
       public static string[] AccessPrivilege = new string[]{"admin", "nw-svc-policy"};
       /// <summary>
       /// The five allowed values match the regex on the `AttNotify` setter.
       /// </summary>
       public static readonly AciPropertyMeta AttNotifyMeta = new AciPropertyMeta("AttNotify", "attNotify", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
       /// <summary>
       /// Accepts an empty string or a comma-separated list of up to ten of these codes, e.g.
       /// "missing-bd,missing-lif".
       /// </summary>
       public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd),){0,9}(defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd){0,1}", new string[]{}, new string[]{"0-4294967295"});
       public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"applied", "applying", "defaultValue", "failed-to-apply", "none"}, new string[]{"0-4294967295"});
       public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
       public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
       public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
       /// <summary>
       /// The pattern expects a timestamp shaped like YYYY-MM-DDThh:mm:ss, with optional
       /// milliseconds and an optional +hh:mm offset.
       /// </summary>
       public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
       public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
       public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
       public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
       public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
       /// <summary>
       /// Up to three comma-separated words from created, modified and deleted.
       /// </summary>
       public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
       public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
       /// <summary>
       /// Gathers all thirteen property metas; `ChildAction`, though written in `All` mode, has no
       /// entry among them.
       /// </summary>
       public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsTermConn", "vnsAbsTermConn", "AbsTConn", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate", "VnsRtAbsConnectionConns", "VnsRtBDDefToConn", "VnsRtBdConn", "VnsRtCfgToConn", "VnsRtConnectionInstConns", "VnsRtEPgDefToConn", "VnsRtEventConn"}, new string[]{"admin", "nw-svc-policy"}, new AciPropertyMeta[]{AttNotifyMeta, ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
 }
} // namespace Calranex.Aci
