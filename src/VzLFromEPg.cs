/*
 * Represents one output-only object with no naming key and moves it between XML and memory.
 * LoadFromXml fills four private strings, the inherited dn, rn and status, and xtraProperty for
 * unknown attributes. It then creates each nested element through ClassFactory and lets that child
 * read its own subtree. WriteXml writes the same values back, deriving rn from dn when rn is
 * empty, and then calls childWriteXml.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    /// <summary>
    /// No constructor takes a key; Meta gives the class the fixed relative name lFr.
    /// </summary>
    public class VzLFromEPg : ManagedObject {
        public VzLFromEPg() {
        }
        
        /// <summary>
        /// Records pMo as parent and registers with it; pMo must not be null, since it is
        /// dereferenced.
        /// </summary>
        public VzLFromEPg(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Attribute text kept as received; nothing here checks it against the formats in the meta
        /// fields.
        /// </summary>
        private string childAction;
        private string isCtxPcTagInUseForRules;
        private string lcOwn;
        private string modTs;
        public static string[] AccessPrivilege = {
            "admin"
        };
        
        /// <summary>
        /// Low four bits set; MarkDirty overwrites dirtyMask0 with it rather than combining bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Only readable from this assembly or from derived classes, unlike the public getters.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        
        public string IsCtxPcTagInUseForRules {
            get {
                return isCtxPcTagInUseForRules;
            }
        }
        
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        
        public string ModTs {
            get {
                return modTs;
            }
        }
        
        private static System.Collections.Generic.Dictionary<string, int> propertyIndexMap;
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// IsCtxPcTagInUseForRules is read-only and holds one of five listed flag words.
        /// </summary>
        public static readonly AciPropertyMeta IsCtxPcTagInUseForRulesMeta = new AciPropertyMeta("IsCtxPcTagInUseForRules", "isCtxPcTagInUseForRules", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "false",
            "no",
            "true",
            "yes"
        }, new string[] {
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf"
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// ModTs must look like a four-digit year, month, day, T and 24-hour time with seconds,
        /// with an optional three-digit fraction and +hh:mm offset, or be one of the listed words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue",
            "never"
        }, new string[] {
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted, for
        /// example deleted; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// Output-only class with the fixed relative name lFr, no listed child classes and admin as
        /// its only privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzLFromEPg", "vzLFromEPg", "lFr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        }, new string[] {
            "admin"
        }, new AciPropertyMeta[] {
            DnMeta,
            IsCtxPcTagInUseForRulesMeta,
            LcOwnMeta,
            ModTsMeta,
            RnMeta,
            StatusMeta
        });
        
        /// <summary>
        /// Appends mo to the children without linking mo back to this object as parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            ManagedObject Tmp = (ManagedObject)mo;
            child.Add((AciBase)Tmp);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzLFromEPg", option);
        }
        
        /// <summary>
        /// With Dirty, an unchanged object returns before writing anything. A changed one writes
        /// its tags and child output but no attributes, since every attribute requires option ==
        /// All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty)) {
                if (!IsDirty()) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("isCtxPcTagInUseForRules", this.isCtxPcTagInUseForRules);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            // An empty rn is rebuilt from dn by removing everything up to the last slash outside
            // square brackets, so uni/x/lFr gives lFr. If both are empty, rn is written as is.
            if ((option == WriteXmlOption.All)) {
                string tvalue;
                if (string.IsNullOrEmpty(rn)) {
                    if (!string.IsNullOrEmpty(dn)) {
                        tvalue = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                    }
                    else {
                        tvalue = rn;
                    }
                }
                else {
                    tvalue = rn;
                }
                w.WriteAttributeString("rn", tvalue);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Child elements follow the attributes, since XmlWriter refuses attributes after
            // element content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag; the handle is set first so that children
        /// loaded below receive the same one.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto attributes, where IsEmptyElement would describe the
            // attribute node rather than the element.
            bool wasEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "isCtxPcTagInUseForRules":
                            isCtxPcTagInUseForRules = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        // The dn fallback depends on dn appearing earlier among the attributes;
                        // otherwise an empty rn stays empty.
                        case "rn":
                            if (string.IsNullOrEmpty(r.Value)) {
                                if (!string.IsNullOrEmpty(dn)) {
                                    rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                                }
                                else {
                                    rn = r.Value;
                                }
                            }
                            else {
                                rn = r.Value;
                            }
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Unrecognised attribute names go into xtraProperty under
                        // Utils.FirstCharUpper of the name.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception) {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children to read and no end tag to stop at.
            if (wasEmptyElement) {
                return;
            }
            // Each child reads its own subtree, so the first EndElement reached here closes this
            // element. Whitespace and other non-element nodes are skipped.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Always returns the literal text None.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
