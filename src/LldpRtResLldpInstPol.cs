/*
 * Holds one relation object with getter-only properties and moves it between XML and memory.
 * LoadFromXml fills the private fields from matching attributes, keeps other attributes in
 * xtraProperty, and turns nested elements into children through ClassFactory. WriteXml writes the
 * same attributes and then the children inside one lldpRtResLldpInstPol element, filtered by the
 * given option.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;


namespace Calranex.Aci {
    /// <summary>
    /// LldpRInstPol
    /// </summary>
    public class LldpRtResLldpInstPol : ManagedObject {
        public LldpRtResLldpInstPol() {
        }

        public LldpRtResLldpInstPol(ManagedObject pMo) {
            // Parent is recorded on this object before the object is added to pMo; a null pMo
            // throws a NullReferenceException there.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark dirty for entire object
        /// </summary>
        public override void MarkDirty() {
            // Assignment, not OR: dirtyMask0 becomes exactly FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction property.
        /// </summary>
        protected internal string ChildAction {
            get {
                // Has no setter; childAction changes only through LoadFromXml.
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
                // Returns the raw text; TClMeta lists defaultValue, fabricInst and unspecified,
                // but any loaded value is kept.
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
        public void AddChild(ManagedObject mo) {
            // Only adds mo to child; mo's parent is not set here.
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "lldpRtResLldpInstPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object and its children are not written at all.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Dirty mode leaves out every attribute, so the element carries only its children;
            // other options write all eight attributes.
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
                // When rn is empty but dn is not, the prefix up to the last slash outside brackets
                // is stripped from dn, e.g. 'p/[q/r]/rtresLldpInstPol' gives 'rtresLldpInstPol';
                // if dn has no such slash it is written as is.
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
            // Children go inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop, while the reader is still positioned on the
            // element.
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
                        // dn must appear before rn for this fallback; otherwise an empty rn is
                        // kept.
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
                        // If Add throws, the catch below writes the value by key instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // A failed attribute goes into the extra properties.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Returning here keeps the reader from consuming the parent's following nodes.
            if (empty) return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Each child reads through its own end tag, so this end tag belongs to this
                    // element.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is in the list before its load starts, so a failed load still leaves
                // it there.
                AciBase tmp_Child_Names = ClassFactory.CreateObject(r.Name);
                child.Add(tmp_Child_Names);
                tmp_Child_Names.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This method returns parent DN string format.
        /// </summary>
        public string MakePDn() {

            // Always returns 'None', since the format string has no placeholders.
            return string.Format("None");

        }

        /// <summary>
        /// All start null and are set only in LoadFromXml.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// The value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Privileges differ from the two LldpIfPol classes; Meta repeats the same pair.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin", "fabric-protocol-l1"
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
            "defaultValue", "fabricInst", "unspecified"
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
        /// Fixed rn format 'rtresLldpInstPol' with no property placeholder; seven property metas
        /// are listed, childAction having none, and only StatusMeta is read-write.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldpRtResLldpInstPol", "lldpRtResLldpInstPol", "rtresLldpInstPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        } , new string[] {   "admin", "fabric-protocol-l1"
        } , new AciPropertyMeta[] {
            DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
        });

    }
}
