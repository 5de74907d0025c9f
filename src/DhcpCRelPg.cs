/*
 * Maps one XML element, dhcpCRelPg, to an object. LoadFromXml reads the element's attributes into
 * private string fields and builds child objects from its nested elements, recursing into each
 * one. WriteXml writes those fields back as attributes, followed by the children. The properties
 * have only getters, so within this class the fields change only through LoadFromXml. When rn is
 * empty, both the read and write paths derive it from dn by removing everything up to the last
 * slash that lies outside square brackets.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Reflection.Emit;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations;
    using Microsoft.CSharp.RuntimeBinder;
    #pragma warning disable 1591
    /// <summary>
    /// The dn, rn and status fields used below are not declared in this class; they come from its
    /// base types.
    /// </summary>
    public class DhcpCRelPg : ManagedObject  {
        public DhcpCRelPg() : base(){
        }
        /// <summary>
        /// pMo must not be null, because AddManagedObject is called on it. The parent link is set
        /// first, and then pMo adds this object to its own children, so after construction each
        /// side refers to the other.
        /// </summary>
        public DhcpCRelPg(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty(){
            // Sets all four low bits (15 is binary 1111), which is the same value as FLD_MASK0.
            dirtyMask0 = ((uint)15);
        }
        /// <summary>
        /// ChildAction is read and written as XML like the other fields. Unlike them, it has no
        /// entry in the Meta property list, and it is visible only to derived types and the same
        /// assembly.
        /// </summary>
        protected internal string ChildAction { get { return  this.childAction; }}
        private string childAction;
        public string ConfigIssues { get { return  this.configIssues; }}
        private string configIssues;
        public string ConfigSt { get { return  this.configSt; }}
        private string configSt;
        public string Descr { get { return  this.descr; }}
        private string descr;
        public string LcOwn { get { return  this.lcOwn; }}
        private string lcOwn;
        public string MatchT { get { return  this.matchT; }}
        private string matchT;
        public string ModTs { get { return  this.modTs; }}
        private string modTs;
        public string MonPolDn { get { return  this.monPolDn; }}
        private string monPolDn;
        public string Name { get { return  this.name; }}
        private string name;
        public string PcTag { get { return  this.pcTag; }}
        private string pcTag;
        public string Prio { get { return  this.prio; }}
        private string prio;
        public string Scope { get { return  this.scope; }}
        private string scope;
        public string TriggerSt { get { return  this.triggerSt; }}
        private string triggerSt;
        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not also an
        /// AciBase, before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo);}
        /// <summary>
        /// Uses "dhcpCRelPg" as the element name, the same XML name that Meta is given.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "dhcpCRelPg", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under the Dirty option, a clean object writes nothing at all: no element and no
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is written only when option is All. Under any other option,
            // such as Dirty on a dirty object, the element has no attributes and contains only
            // what childWriteXml writes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configIssues", this.configIssues);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configSt", this.configSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("matchT", this.matchT);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pcTag", this.pcTag);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("prio", this.prio);
            }
            if (option == WriteXmlOption.All)
            {
                // If rn is empty but dn is set, rn is derived from dn. The balancing-group pattern
                // counts [ and ] as it consumes characters, and the match may end only on a slash
                // at bracket depth zero. Because the match is greedy, it ends on the last such
                // slash, and that slash is removed along with everything before it. For example,
                // dn "a/b/c-[x/y]" gives "c-[x/y]", since the slash inside the brackets is at
                // depth one.
                w.WriteAttributeString("rn", (System.String.IsNullOrEmpty(rn) && !System.String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("scope", this.scope);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("triggerSt", this.triggerSt);
            }
            // Children are written after every attribute and before the end tag, because XmlWriter
            // accepts no more attributes once element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // IsEmptyElement must be read before the attribute loop, because the reader reports
            // false once it sits on an attribute node. The saved value decides later whether any
            // content follows.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set on this object and passed unchanged to every child loaded below.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order, and that order matters for the rn case.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known name sets its field and continues to the next attribute. Unknown
                    // names go to default, whose break ends the switch and also this iteration.
                    switch (r.Name)
                    {
                        case "childAction":
                                this.childAction = r.Value;
                                continue;
                        case "configIssues":
                                this.configIssues = r.Value;
                                continue;
                        case "configSt":
                                this.configSt = r.Value;
                                continue;
                        case "descr":
                                this.descr = r.Value;
                                continue;
                        case "dn":
                                this.dn = r.Value;
                                continue;
                        case "lcOwn":
                                this.lcOwn = r.Value;
                                continue;
                        case "matchT":
                                this.matchT = r.Value;
                                continue;
                        case "modTs":
                                this.modTs = r.Value;
                                continue;
                        case "monPolDn":
                                this.monPolDn = r.Value;
                                continue;
                        case "name":
                                this.name = r.Value;
                                continue;
                        case "pcTag":
                                this.pcTag = r.Value;
                                continue;
                        case "prio":
                                this.prio = r.Value;
                                continue;
                        case "rn":
                                // The check uses whatever dn holds at this moment. An empty rn is
                                // rebuilt only if dn is already set, for example by a dn attribute
                                // that came earlier in the element. With dn "a/b/cdhcp-r1" already
                                // read, an empty rn becomes "cdhcp-r1"; if dn comes after rn, rn
                                // stays empty.
                                this.rn = (System.String.IsNullOrEmpty(r.Value) && !System.String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                continue;
                        case "scope":
                                this.scope = r.Value;
                                continue;
                        case "status":
                                this.status = r.Value;
                                continue;
                        case "triggerSt":
                                this.triggerSt = r.Value;
                                continue;

                        default:
                                // An attribute this class does not know is kept under its name
                                // with the first letter upper-cased. Data from a newer controller
                                // is therefore not lost.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                }
                catch (Exception e)
                {
                    // Any exception while storing an attribute falls back to adding it to the
                    // extra properties.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no content and no end tag, so loading stops right after
            // the attributes.
            if (isEmptyElement) return;
            // Reads the content node by node. The loop stops at the first EndElement it meets,
            // which is this element's end tag only if each child's LoadFromXml has consumed its
            // own content through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Returning here leaves the reader on this element's end tag, so a parent's
                    // loop moves past it with its next Read.
                    return;
                }else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace, comments and other non-element nodes are skipped.
                    continue;
                }
                // The element name selects the class that ClassFactory builds. The result is cast
                // to AciBase, so an object of any other type throws InvalidCastException here.
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded, so if loading it throws, the
                // partly filled child remains in the list.
                child.Add(obj);
                // The child reads its own attributes and nested elements from the same reader,
                // with the same handle.
                obj.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // Formats "cdhcp-" followed by name, matching the "cdhcp-{name}" template in Meta. A
            // name of "relay1" gives "cdhcp-relay1", and a null name gives just "cdhcp-".
            return string.Format("cdhcp-{0}", this.name);
        }
        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the object holds. The format string has no
            // placeholders, so string.Format returns it unchanged.
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same two privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
        "admin",
        "tenant-network-profile"
        };
        /// <summary>
        /// Accepts a comma-separated list of the listed tokens: up to ten tokens each followed by a
        /// comma, then an optional last token without one, for at most eleven in all.
        /// "bd-not-present,context-not-present" matches.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// No pattern is given here; the allowed values are the fixed list of six names instead.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to 128 characters drawn from letters, digits, space and the listed
        /// punctuation. An empty description also fits, because the lower bound is zero.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// MatchT takes one of five fixed names. It is one of four ReadWrite properties here,
        /// together with Descr, Prio and Status.
        /// </summary>
        public static readonly AciPropertyMeta MatchTMeta = new AciPropertyMeta("MatchT", "matchT", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"All", "AtleastOne", "AtmostOne", "None", "defaultValue"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern expects a four-digit year, a month from 01 to 12, a two-digit day up to 31,
        /// a T, an hour from 00 to 23, minutes and seconds, an optional three-digit fraction, and
        /// an optional offset written with a plus sign. "never" is also among the fixed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is the only Naming property, and MakeRn builds rn from it. The pattern requires 1
        /// to 64 characters from letters, digits, hyphen, dot, colon and underscore, so an empty
        /// name does not fit.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16777215"});
        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "not_triggerable", "triggerable"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Equals 0xf, the value that MarkDirty stores in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// The rn template "cdhcp-{name}" matches MakeRn, and the access type is OutputOnly. The
        /// first array names the child classes, the second repeats AccessPrivilege, and the last
        /// lists fifteen property metas. ChildAction has no meta, while Status, which has no getter
        /// in this class, does have one.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpCRelPg", "dhcpCRelPg", "cdhcp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
                                    "DhcpCEp",
                                    "DhcpProvLbl",
                                    "FaultCounts",
                                    "FaultDelegate",
                                    "FaultInst",
                                    "FvCtrctCtxDefCont",
                                    "FvOrchsInfo",
                                    "FvRInfoHolder",
                                    "FvRsCons",
                                    "FvRsConsIf",
                                    "FvRsCustQosPol",
                                    "FvRsProtBy",
                                    "FvRsProv",
                                    "FvRtARemoteHostToEpg",
                                    "FvRtDestEpg",
                                    "FvRtDevEpg",
                                    "FvRtEpg",
                                    "FvRtFuncToEpg",
                                    "FvRtMgmtEPg",
                                    "FvRtNtpProvToEpg",
                                    "FvRtProfileToEpg",
                                    "FvRtProv",
                                    "FvRtSecProvToEpg",
                                    "FvRtSrcToEpg",
                                    "FvRtSvcMgmtEpg",
                                    "FvRtTermToEPg",
                                    "FvRtVConnToEpgEp",
                                    "FvRtVConnToEpgSubnet",
                                    "FvRtVsrcToEpg",
                                    "FvSharedService",
                                    "HealthInst",
                                    "HealthNodeInst",
                                    "InfraRsInfraBD",
                                    "L2IngrBytesAg15min",
                                    "L2IngrBytesAg1d",
                                    "L2IngrBytesAg1h",
                                    "L2IngrBytesAg1mo",
                                    "L2IngrBytesAg1qtr",
                                    "L2IngrBytesAg1w",
                                    "L2IngrBytesAg1year",
                                    "L2IngrBytesAgHist15min",
                                    "L2IngrBytesAgHist1d",
                                    "L2IngrBytesAgHist1h",
                                    "L2IngrBytesAgHist1mo",
                                    "L2IngrBytesAgHist1qtr",
                                    "L2IngrBytesAgHist1w",
                                    "L2IngrBytesAgHist1year",
                                    "L2IngrBytesPart15min",
                                    "L2IngrBytesPart1d",
                                    "L2IngrBytesPart1h",
                                    "L2IngrBytesPart1mo",
                                    "L2IngrBytesPart1qtr",
                                    "L2IngrBytesPart1w",
                                    "L2IngrBytesPart1year",
                                    "L2IngrBytesPart5min",
                                    "L2IngrBytesPartHist15min",
                                    "L2IngrBytesPartHist1d",
                                    "L2IngrBytesPartHist1h",
                                    "L2IngrBytesPartHist1mo",
                                    "L2IngrBytesPartHist1qtr",
                                    "L2IngrBytesPartHist1w",
                                    "L2IngrBytesPartHist1year",
                                    "L2IngrBytesPartHist5min",
                                    "L2IngrPktsAg15min",
                                    "L2IngrPktsAg1d",
                                    "L2IngrPktsAg1h",
                                    "L2IngrPktsAg1mo",
                                    "L2IngrPktsAg1qtr",
                                    "L2IngrPktsAg1w",
                                    "L2IngrPktsAg1year",
                                    "L2IngrPktsAgHist15min",
                                    "L2IngrPktsAgHist1d",
                                    "L2IngrPktsAgHist1h",
                                    "L2IngrPktsAgHist1mo",
                                    "L2IngrPktsAgHist1qtr",
                                    "L2IngrPktsAgHist1w",
                                    "L2IngrPktsAgHist1year",
                                    "L2IngrPktsPart15min",
                                    "L2IngrPktsPart1d",
                                    "L2IngrPktsPart1h",
                                    "L2IngrPktsPart1mo",
                                    "L2IngrPktsPart1qtr",
                                    "L2IngrPktsPart1w",
                                    "L2IngrPktsPart1year",
                                    "L2IngrPktsPart5min",
                                    "L2IngrPktsPartHist15min",
                                    "L2IngrPktsPartHist1d",
                                    "L2IngrPktsPartHist1h",
                                    "L2IngrPktsPartHist1mo",
                                    "L2IngrPktsPartHist1qtr",
                                    "L2IngrPktsPartHist1w",
                                    "L2IngrPktsPartHist1year",
                                    "L2IngrPktsPartHist5min",
                                    "TagAliasDelInst",
                                    "TagAliasInst",
                                    "TagInst",
                                    "VnsAbsCfgRel",
                                    "VnsAbsFolder",
                                    "VnsAbsParam",
                                    "VnsCFolder",
                                    "VnsCParam",
                                    "VnsCRel",
                                    "VnsCfgRelInst",
                                    "VnsFolderInst",
                                    "VnsGFolder",
                                    "VnsGParam",
                                    "VnsGRel",
                                    "VnsParamInst",
                                    "VsvcConsLbl",
                                    "VzConsCtrctLbl",
                                    "VzConsLbl",
                                    "VzConsSubjLbl",
                                    "VzProvCtrctLbl",
                                    "VzProvLbl",
                                    "VzProvSubjLbl"}, new string[] {
                                    "admin",
                                    "tenant-network-profile"
                                        }, new  AciPropertyMeta[] {
                                    ConfigIssuesMeta,
                                    ConfigStMeta,
                                    DescrMeta,
                                    DnMeta,
                                    LcOwnMeta,
                                    MatchTMeta,
                                    ModTsMeta,
                                    MonPolDnMeta,
                                    NameMeta,
                                    PcTagMeta,
                                    PrioMeta,
                                    RnMeta,
                                    ScopeMeta,
                                    StatusMeta,
                                    TriggerStMeta
                    });


    }
}
