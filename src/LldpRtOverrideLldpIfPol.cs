/*
 * Holds one relation object whose properties have getters only, and moves it between XML and
 * memory. LoadFromXml copies known attributes into private fields, keeps unknown ones in
 * xtraProperty, and builds nested elements as children through ClassFactory. WriteXml writes the
 * same eight attributes and then the children inside one element. MakeRn derives the relative name
 * from tDn, which only the three-argument constructor or the tDn attribute can set.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;


namespace Calranex.Aci {
    /// <summary>
    /// LldpOverrideLldpIfPol
    /// </summary>
    public class LldpRtOverrideLldpIfPol : ManagedObject {
        public LldpRtOverrideLldpIfPol() {
        }

        public LldpRtOverrideLldpIfPol(ManagedObject pMo) {
            // Records pMo as the parent, then registers this object with pMo; a null pMo fails
            // with a NullReferenceException at the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public LldpRtOverrideLldpIfPol(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is set after registration; it is the naming value MakeRn embeds, e.g. tDn 'x/y'
            // yields rn 'rtinfraOverrideLldpIfPol-[x/y]'.
            this.tDn = tDn;
        }

        /// <summary>
        /// Mark dirty for entire object
        /// </summary>
        public override void MarkDirty() {
            // Plain assignment, so any dirtyMask0 bits outside FLD_MASK0 are cleared rather than
            // kept.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction property.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// LcOwn property.
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        /// ModTs property.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// TCl property.
        /// </summary>
        public string TCl {
            get {
                return tCl;
            }
        }

        /// <summary>
        /// TDn property.
        /// </summary>
        public string TDn {
            get {
                return tDn;
            }
        }
        /// <summary>
        /// Only appends mo to child; unlike the parent-taking constructors, it does not set mo's
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "lldpRtOverrideLldpIfPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even an empty element, so its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute write is guarded by option != Dirty, so a dirty write emits only the
            // element and what childWriteXml adds; any other option writes all eight attributes in
            // this order.
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty) {
                // With rn empty and dn set, the pattern matches from the start to the last slash
                // outside square brackets and removing it leaves the last segment, e.g. dn
                // 'a/b/rtinfraOverrideLldpIfPol-[x/y]' gives 'rtinfraOverrideLldpIfPol-[x/y]'; a
                // dn with no unbracketed slash is written whole, and the rn field is left
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("tDn", tDn);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute the
            // flag no longer describes the element.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    case "dn":
                        this.dn = r.Value;
                        break;

                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;

                    case "modTs":
                        this.modTs = r.Value;
                        break;

                    case "rn":
                        // An empty rn is derived from dn as in WriteXml, but only if dn came
                        // earlier; attributes are read in document order, so an rn listed before
                        // dn stays empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                    case "tCl":
                        this.tCl = r.Value;
                        break;

                    case "tDn":
                        this.tDn = r.Value;
                        break;

                    default:
                        // If this Add throws, the catch stores the value through the indexer
                        // instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // The exception is swallowed and the loop goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's nodes.
            if (empty) return;
            while (r.Read()) {
                // Nested elements are read by their own LoadFromXml, so an end tag met here closes
                // this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added before it loads, so it stays in child even if its own load
                // throws.
                AciBase tmp_Child_Names = ClassFactory.CreateObject(r.Name);
                child.Add(tmp_Child_Names);
                tmp_Child_Names.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Naming properties that are used for the Rn creation
        /// </summary>
        public override string MakeRn() {

            // tDn goes inside square brackets, matching Meta's 'rtinfraOverrideLldpIfPol-{[TDn]}';
            // the brackets let the dn-splitting pattern ignore slashes inside tDn, and a null tDn
            // gives 'rtinfraOverrideLldpIfPol-[]'.
            return string.Format("rtinfraOverrideLldpIfPol-[{0}]", this.tDn);
        }

        /// <summary>
        /// This method returns parent DN string format.
        /// </summary>
        public string MakePDn() {

            return string.Format("None");

        }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private static Dictionary<string, int> propertyIndex;
        private const uint FLD_MASK0 = 15u;
        public static string[] AccessPrivilege = new string[] {
            "access-protocol-l1", "admin"
        };

        /// <summary>
        /// This is a meta definition for Dn property.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        } , new string[] {
            "0-4294967295"
        });

        /// <summary>
        /// This is a meta definition for LcOwn property.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"
        } , new string[] {
            "0-4294967295"
        });

        /// <summary>
        /// This is a meta definition for ModTs property.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue", "never"
        } , new string[] {
            "0-4294967295"
        });

        /// <summary>
        /// This is a meta definition for Rn property.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        } , new string[] {
            "0-4294967295"
        });

        /// <summary>
        /// This is a meta definition for Status property.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        } , new string[] {
            "0-4294967295"
        });

        /// <summary>
        /// This is a meta definition for TCl property.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue", "infraAttPolicyGroup", "unspecified"
        } , new string[] {
            "0-4294967295"
        });

        /// <summary>
        /// This is a meta definition for TDn property.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
        } , new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// Lists seven property metas; childAction has none although it is read and written.
        /// TDnMeta is the only one with Naming access, matching MakeRn, and StatusMeta the only
        /// read-write one, its pattern accepting text such as 'created,modified'.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldpRtOverrideLldpIfPol", "lldpRtOverrideLldpIfPol", "rtinfraOverrideLldpIfPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        } , new string[] {   "access-protocol-l1", "admin"
        } , new AciPropertyMeta[] {
            DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
        });

    }
}
