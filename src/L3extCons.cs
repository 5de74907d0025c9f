/*
 * Holds one l3extCons element, named by eppDn, with name, lcOwn, modTs and childAction as further
 * string fields. LoadFromXml fills the fields from an XmlReader, and a constructor can preset
 * eppDn. WriteXml writes the fields back under the All option, followed by the nested objects kept
 * in the inherited child list. MakeRn wraps eppDn in square brackets, and the rn fallback keeps
 * any slashes inside those brackets when it derives rn from dn.
 */
namespace Calranex.Aci{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;

    ///<summary>
    ///This class is used to store information about the object L3extCons.
    ///</summary>

    public class L3extCons : ManagedObject {

        /// <summary>
        /// Leaves all fields null until LoadFromXml runs, and no parent is linked.
        /// </summary>
        public L3extCons()
            : base() {
        }

        /// <summary>
        /// Links the parent first and then registers with pMo, in that order.
        /// </summary>
        public L3extCons(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets eppDn after registration; it is the only naming value, so MakeRn already gives a
        /// complete name.
        /// </summary>
        public L3extCons(ManagedObject pMo, string eppDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.eppDn = eppDn;
        }

        /// <summary>
        /// Four low bits, the value 15, copied wholesale into dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Overwrites rather than merges, so earlier bits above the low four are lost.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Holds a dn-like value that MakeRn places inside square brackets.
        /// </summary>
        private string eppDn;
        public string EppDn { get { return eppDn; } }

        private string lcOwn;
        public string LcOwn { get { return lcOwn; } }

        private string modTs;
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// NameMeta allows 0 to 16 characters from letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        private string name;
        public string Name { get { return name; } }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// EppDn is the single Naming property and shares the 0u and 256u arguments with dn and rn.
        /// </summary>
        public static readonly AciPropertyMeta EppDnMeta = new AciPropertyMeta("EppDn", "eppDn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] { }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// Grants admin only; it is a separate mutable array from the one passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// The template cons-{[EppDn]} matches MakeRn; the seven listed properties omit
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3extCons", "l3extCons", "cons-{[EppDn]}", global::Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta, EppDnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Adds mo to child without setting its parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l3extCons", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under the Dirty option writes nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is written only under All, so other options emit just the tags and
            // the children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("eppDn", eppDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn is derived from dn. For p/cons-[q/r], the slash inside the brackets
                // sits at depth one, so only p/ is removed and cons-[q/r] remains.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before the attributes are visited, because IsEmptyElement reports false while
            // the reader is on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try  { 
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "eppDn":
                            this.eppDn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Only sees dn if the dn attribute appeared earlier in the same
                            // element or had been set before.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // The catch below also covers a throwing Add; it then stores the value
                            // through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { 
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // With no end tag to wait for, reading further would consume the parent's following
            // nodes.
            if (empty) return;
            while (r.Read()) {
                switch (r.NodeType) {
                    case XmlNodeType.EndElement:
                        return;
                    case XmlNodeType.Element: 
                         // Each child element is created by name, added to child, then loaded from
                         // the same reader.
                         AciBase childMo = ClassFactory.CreateObject(r.Name);
                         child.Add(childMo);
                         childMo.LoadFromXml(r, Acihandle); 
                         break;
                }
            }
        }

        // Make the Rn
        public override string MakeRn() {
            // Wraps EppDn in brackets, e.g. q/r gives cons-[q/r]; a null EppDn gives cons-[].
            return string.Format("cons-[{0}]", this.EppDn);
        }

        // Get the Parent DN
        public string MakePDn() {
            // Returns the fixed text None.
            return string.Format("None");
        }
    }
}
