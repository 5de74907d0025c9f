namespace Calranex.Aci {
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System;
    using System.Text.RegularExpressions;
    using Microsoft.CSharp.RuntimeBinder;

    /// <summary>
    /// Output-only fault relation record whose relative name is built from its target Dn.
    /// </summary>
    public class FaultRtFaultCtrlrRetP : ManagedObject {
        public static string[] AccessPrivilege = {
            "admin", 
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "faultRelnHolder", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn is the naming property: its value goes into the rn pattern
        /// "rtfaultCtrlrRetP-{[TDn]}" given in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern embeds TDn in square brackets, matching the format that MakeRn produces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultRtFaultCtrlrRetP", "faultRtFaultCtrlrRetP", "rtfaultCtrlrRetP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
                                "admin", 
            }, new AciPropertyMeta[] {
                                        DnMeta, 
                                        LcOwnMeta, 
                                        ModTsMeta, 
                                        RnMeta, 
                                        StatusMeta, 
                                        TClMeta, 
                                        TDnMeta
                        });
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        private string tDn;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0. IsDirty decides from that mask whether a
        /// Dirty write emits this element.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// 
        ///Default Constructor FaultRtFaultCtrlrRetP.
        ///
        /// </summary>
        public FaultRtFaultCtrlrRetP() {
        }

        /// <summary>
        /// 
        /// Make sure you provide the granparents of this object and avoid circular reference.
        /// 
        /// </summary>
        /// the parent Mo for this object.
        public FaultRtFaultCtrlrRetP(ManagedObject pMo) {
            // The parent link is set before the object registers with the parent.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 
        /// Make sure you provide the granparents of this object and avoid circular reference.
        /// And make sure that you have set correct the rn propety on the constructor.
        /// 
        ///
        /// </summary>
        /// the parent Mo for this object.
        public FaultRtFaultCtrlrRetP(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is stored after the object registers with its parent, so the parent receives the
            // child before its naming value is set.
            this.tDn = tDn;
        }

        /// <summary>
        /// Mark all properties dirty 
        /// </summary>
        public override void MarkDirty() {
            // All properties, including state properties
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction of the current object
        /// access protected internal
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// LcOwn of the current object
        /// access restricted-write
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// ModTs of the current object
        /// access restricted-write
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// TCl of the current object
        /// access restricted-write
        /// </summary>
        public string TCl {
            get {
                return this.tCl;
            }
        }

        /// <summary>
        /// TDn of the current object
        /// access naming
        /// </summary>
        public string TDn {
            get {
                return this.tDn;
            }
        }

        /// <summary>
        /// Adds a child object of MO type ManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast to AciBase is needed because the child list holds AciBase entries.
            this.child.Add(((AciBase)(mo)));
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            this.WriteXml(w, "faultRtFaultCtrlrRetP", option);
        }

        /// <summary>
        /// Writes the xml for the current object.
        /// </summary>
        /// <param name='w'> w is the writer object to be used for writing to xml
        /// For Example:
        /// <code>
        /// using System.Xml; 
        /// XmlWriter sw = XmlWriter.Create(@"ABCPath\output.xml");'
        /// sw.WriteStartElement("topSystemList");
        /// topSystem.WriteXml(sw);
        /// sw.WriteEndElement();
        /// sw.Close();
        /// </code></param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, and neither do its children.
            if (((option == WriteXmlOption.Dirty) 
                        && !this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only when option is exactly All, so Dirty mode produces a
            // bare element that holds only its children.
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                // When rn is null or empty but dn is set, rn is taken as the text after the last
                // slash in dn outside brackets. For example, a dn of "uni/a/b" gives "b". A tDn
                // inside the brackets keeps its own slashes.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((((uint)(option)) 
                        == ((uint)(WriteXmlOption.All)))) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null) {
            // This is captured before moving through the attributes, because IsEmptyElement is
            // reported only while the reader is on the element itself.
            bool c = r.IsEmptyElement;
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
                            // The rn fallback uses dn only if dn has already been read, so
                            // attribute order matters.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    // If storing any attribute throws, the attribute is recorded in xtraProperty
                    // instead, so loading continues.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would consume the next
            // element's nodes.
            if (c) {
                return;
            }
            while (r.Read()) {
                // Each nested child consumes its own end tag, so the first EndElement seen here
                // closes this element.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                AciBase v;
                // The element name selects the class to instantiate. The child is added before it
                // is loaded.
                v = ClassFactory.CreateObject(r.Name);
                this.child.Add(((AciBase)(v)));
                v.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Create the Rn for this managed object.
        /// </summary>
        public override string MakeRn() {
            // For example, a tDn of "uni/x" gives "rtfaultCtrlrRetP-[uni/x]". A null tDn gives
            // "rtfaultCtrlrRetP-[]".
            return string.Format("rtfaultCtrlrRetP-[{0}]", this.tDn);
        }

        /// <summary>
        /// Create the parent Dn for this managed object.
        /// </summary>
        public string MakePDn() {
            // The parent Dn is fixed and does not depend on any field.
            return string.Format("uni/controller/ifcfretp");
        }
    }
}
