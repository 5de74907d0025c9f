/*
 * Represents an fvPolResolver element with childAction, lcOwn and modTs of its own, plus the
 * inherited dn, rn and status. LoadFromXml copies these from attributes and sends any other
 * attribute to xtraProperty. It then turns each nested element into a child through ClassFactory.
 * WriteXml emits the tag fvPolResolver, writes attributes only for the All option, and follows
 * them with the children. Meta binds five property metas to the rn prefix polresolver and the
 * child class FvRsLocale.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    public class FvPolResolver : ManagedObject {
        
        /// <summary>
        /// The only field without metadata; Meta covers dn, lcOwn, modTs, rn and status.
        /// </summary>
        private string childAction;
        
        private string lcOwn;
        
        private string modTs;
        
        /// <summary>
        /// MarkDirty assigns 15, setting the four lowest bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        public FvPolResolver()
            : 
                base() {
        }

        /// <summary>
        /// pMo is dereferenced directly, so it must be non-null. The parent link is set before this
        /// object is added to pMo.
        /// </summary>
        public FvPolResolver(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// Adds to the child list only; mo's parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fvPolResolver", option);
        }

        /// <summary>
        /// Dirty with IsDirty false writes nothing. For any option other than All, only the tag and
        /// the children are written, since all six attributes are gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                // With dn 'uni/polresolver' and an empty rn, everything up to the last slash
                // outside square brackets is dropped, giving 'polresolver'. If both are empty, the
                // empty rn is written as is.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && string.IsNullOrEmpty(this.dn) == false) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Matches the single privilege passed to Meta, as a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "implicit", 
                        "local", 
                        "policy", 
                        "replica", 
                        "resolveOnBehalf"}, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Declared after the five property metas it lists, as textual static initialization order
        /// requires.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvPolResolver", "fvPolResolver", "polresolver", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                        "FvRsLocale"}, new string[] {
                        "admin"}, new AciPropertyMeta[] {
                        FvPolResolver.DnMeta, 
                        FvPolResolver.LcOwnMeta, 
                        FvPolResolver.ModTsMeta, 
                        FvPolResolver.RnMeta, 
                        FvPolResolver.StatusMeta});

        /// <summary>
        /// The reader must be on the start element. For a non-empty element it returns on the
        /// matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read while the reader is still on the element node, before attributes are
            // visited.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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
                            // Derivation from dn needs dn to have been read earlier in this loop.
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && string.IsNullOrEmpty(this.dn) == false) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept rather than rejected.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Any failure in the switch falls back to storing the value through the
                    // indexer, and loading continues.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            // Non-element nodes are skipped. The first EndElement is this element's own, since
            // each child stops at its own end tag.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns None; no field is used.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
