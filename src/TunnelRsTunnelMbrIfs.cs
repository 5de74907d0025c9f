/*
 * Models a read-only relation from its parent to a target object, named by the target's dn, and
 * reads and writes it as XML. All of its state is strings: resolution settings and relation state,
 * plus the target's class, dn, scope key and type. LoadFromXml fills those fields from attributes,
 * keeps unknown ones in xtraProperty and builds nested elements through ClassFactory. WriteXml
 * writes the attributes only for the All option. MakeRn wraps tDn in brackets to form the relative
 * name, so the whole target path becomes part of this object's own name.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// A source relation to the set of tunnel bundle members.
    /// </summary>
    public class TunnelRsTunnelMbrIfs : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// Every field is stored as the raw attribute text. Enumerated values such as state or tCl
        /// are not checked against the lists in their metadata on load.
        /// </summary>
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;
        private const uint FLD_MASK0 = 0xfu;
        public TunnelRsTunnelMbrIfs()
            :base()
        {
        }

        public TunnelRsTunnelMbrIfs(ManagedObject pMo) 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Fixes the target dn at construction. That value is the naming property and becomes part
        /// of the relative name through MakeRn.
        /// </summary>
        public TunnelRsTunnelMbrIfs(ManagedObject pMo, string tDn ) 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction => this.childAction;

        /// <summary>
        /// Resolve Object
        /// </summary>
        public string ForceResolve => this.forceResolve;

        /// <summary>
        /// Relation Resolution Such as Implicit, Explicit etc
        /// </summary>
        public string LcOwn => this.lcOwn;

        public string ModTs => this.modTs;

        /// <summary>
        /// Parent Scope
        /// </summary>
        public string ParentSKey => this.parentSKey;

        /// <summary>
        /// Type of resolution e.g. Mo or Name
        /// </summary>
        public string RType => this.rType;

        /// <summary>
        /// Relation State 
        /// </summary>
        public string State => this.state;

        /// <summary>
        /// Relation State Qualifier 
        /// </summary>
        public string StateQual => this.stateQual;

        /// <summary>
        /// target class
        /// </summary>
        public string TCl => this.tCl;

        /// <summary>
        /// Target Dn
        /// </summary>
        public string TDn => this.tDn;

        /// <summary>
        /// Target Scope
        /// </summary>
        public string TSKey => this.tSKey;

        /// <summary>
        /// Target Type
        /// </summary>
        public string TType => this.tType;

        #region Mo Doc

        /// <summary>
        /// <p>A source relation to the set of tunnel bundle members.</p>
        /// </summary>
        #endregion

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "tunnelRsTunnelMbrIfs", option);
        }

        /// <summary>
        /// The dirty bits are not consulted. For the Dirty option, a dirty object is written as a
        /// bare element with only its children, and a clean one is not written at all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("parentSKey", this.parentSKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty it is recovered from dn. The balancing groups count bracket
                // depth, so slashes inside a bracketed target path do not count. For example,
                // "sys/rstunnelMbrIfs-[sys/phys-[eth1/1]]" yields
                // "rstunnelMbrIfs-[sys/phys-[eth1/1]]", because both inner slashes sit at depth
                // one or two.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                // tDn is written as a plain attribute, and it is also embedded, in brackets, in dn
                // and rn.
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tSKey", this.tSKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// isEmpty is taken from the element node before the attribute walk. A self-closing
        /// relation element returns without reading further.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "parentSKey":
                            this.parentSKey = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // The derivation depends on dn arriving before rn in attribute order.
                            // Output from WriteXml keeps that order, because dn is written second.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            // tDn is taken verbatim, and MakeRn reflects any later change to it.
                            this.tDn = r.Value;
                            break;
                        case "tSKey":
                            this.tSKey = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // An attribute with no matching field is kept under its name with the
                            // first letter upper-cased, but WriteXml never writes it for this
                            // class.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // No case here converts a value. The catch is reached only if the default
                    // branch's Add throws, and the indexer then stores the value, replacing any
                    // earlier entry under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Consumes the element's content up to its end tag. Each nested element is created by
            // tag name, added first and then left to read itself, including its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }

        public static string[] AccessPrivilege = {"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3"};

        #region Property Meta
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);

        /// <summary>
        /// The yes and no words are allowed alongside true and false. Like every field here, the
        /// value is kept as a string, not a bool.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}
, new string[] {"0-4294967295"}
);

        /// <summary>
        /// Lists the allowed owner values besides defaultValue: implicit, local, policy, replica
        /// and resolveOnBehalf.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);

        /// <summary>
        /// Resolution type is one of local, mo or service, or defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);

        /// <summary>
        /// The relation state is formed, unformed, invalid-target or missing-target. stateQual
        /// below adds default-target, mismatch-target or none.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}
, new string[] {"0-4294967295"}
);

        /// <summary>
        /// The status pattern allows up to three comma-separated words from created, modified and
        /// deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}
, new string[] {"0-4294967295"}
);

        /// <summary>
        /// The only concrete target class listed is l1PhysIf. unspecified and defaultValue are the
        /// other values.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "l1PhysIf", "unspecified"}
, new string[] {"0-4294967295"}
);

        /// <summary>
        /// tDn is the only Naming property, which matches its use as the bracketed part of the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);

        /// <summary>
        /// Target type is all, mo or name, or defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}
, new string[] {"0-4294967295"}
);

        #endregion

        /// <summary>
        /// The template "rstunnelMbrIfs-{[TDn]}" matches MakeRn. Unlike TunnelPortIf, this class
        /// gives an empty list after the OutputOnly access type.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(

"TunnelRsTunnelMbrIfs",

"tunnelRsTunnelMbrIfs",

"rstunnelMbrIfs-{[TDn]}",

_VersionMeta.Version102j,

AciMoMeta.AccessType.OutputOnly,
new string[]{},
new string[]{"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3"},
new AciPropertyMeta[] {
DnMeta,
ForceResolveMeta,
LcOwnMeta,
ModTsMeta,
ParentSKeyMeta,
RTypeMeta,
RnMeta,
StateMeta,
StateQualMeta,
StatusMeta,
TClMeta,
TDnMeta,
TSKeyMeta,
TTypeMeta}

);

        /// <summary>
        /// Places the whole target dn inside the brackets. For example, tDn "sys/phys-[eth1/1]"
        /// gives "rstunnelMbrIfs-[sys/phys-[eth1/1]]", with nested brackets that the rn pattern
        /// above balances.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rstunnelMbrIfs-" + @"[{0}]", 
                                 this.tDn
            );
        }

        /// <summary>
        /// Returns the literal text "None" whatever the parent or dn is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #region Meta Data
        private static Dictionary<string, int> propertyIndex;
        #endregion
    }
}
