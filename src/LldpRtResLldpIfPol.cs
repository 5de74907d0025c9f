/*
 * Holds one relation object with getter-only properties and converts it to and from XML. All
 * fields, tDn included, are filled only by LoadFromXml, which also collects unknown attributes in
 * xtraProperty and creates child objects from nested element names. WriteXml emits the attributes,
 * then the children, inside a single lldpRtResLldpIfPol element.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;


namespace Calranex.Aci {
    /// <summary>
    /// LldpResIfPol
    /// </summary>
    public class LldpRtResLldpIfPol : ManagedObject {
        public LldpRtResLldpIfPol() {
        }

        public LldpRtResLldpIfPol(ManagedObject pMo) {
            // Sets pMo as parent and then adds this object to pMo; a null pMo throws at the second
            // call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark dirty for entire object
        /// </summary>
        public override void MarkDirty() {
            // Replaces dirtyMask0 with FLD_MASK0 instead of combining it with existing bits.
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
                // No constructor here takes tDn, so it stays null unless the tDn attribute was
                // loaded.
                return tDn;
            }
        }
        public void AddChild(ManagedObject mo) {
            // Appends without setting mo's parent, so mo's parent link must be set elsewhere.
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "lldpRtResLldpIfPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode is skipped entirely, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // In Dirty mode every attribute is left out, so only the element and its children are
            // written; other options write the eight attributes in fixed order.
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
                // If rn is empty and dn is set, everything up to the last slash at bracket depth
                // zero is removed from dn, e.g. 'a/rtresLldpIfPol' gives 'rtresLldpIfPol'; slashes
                // inside [...] are skipped by the balancing groups.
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
            // Written before the end tag so children nest inside this element; they receive the
            // same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first, since after moving onto attributes the reader no longer reports
            // whether the element was self-closing.
            var empty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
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
                        // Falls back to the last unbracketed segment of dn only when dn was read
                        // earlier; an empty rn that comes before dn stays empty.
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
                        // Unknown names are stored under the name returned by
                        // Utils.FirstCharUpper.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // A failing attribute is stored as an extra property.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // No content follows a self-closing element, so the load ends here.
            if (empty) return;
            while (r.Read()) {
                // Children read up to their own end tags, so the first end tag seen here is this
                // element's.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    // Skips text, whitespace and other non-element nodes.
                    continue;
                }
                // The element name selects the class; the child joins the list before loading.
                AciBase tmp_Child_Names = ClassFactory.CreateObject(r.Name);
                child.Add(tmp_Child_Names);
                tmp_Child_Names.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This method returns parent DN string format.
        /// </summary>
        public string MakePDn() {

            // Returns the constant text 'None' whatever the object's state.
            return string.Format("None");

        }

        /// <summary>
        /// Backing fields for the getters; all start null.
        /// </summary>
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
            "defaultValue", "infraInfra", "unspecified"
        } , new string[] {
            "0-4294967295"
        });

        /// <summary>
        /// This is a meta definition for TDn property.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        } , new string[] {
            "0-4294967295"
        });
        /// <summary>
        /// The rn format is the fixed text 'rtresLldpIfPol' with no property placeholder; TDnMeta
        /// is read-only here, StatusMeta is the only read-write property, and the privilege list
        /// repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldpRtResLldpIfPol", "lldpRtResLldpIfPol", "rtresLldpIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        } , new string[] {   "access-protocol-l1", "admin"
        } , new AciPropertyMeta[] {
            DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
        });

    }
}
