/*
 * Defines two output-only managed objects, FvBrEpP and FvCCEp, that are filled from XML and
 * written back to XML. LoadFromXml copies each known attribute into a private field and sends any
 * other attribute, or one whose number will not parse, to xtraProperty. It then builds each child
 * element through ClassFactory and loads it recursively with the same handle. WriteXml opens the
 * element, writes attributes only under WriteXmlOption.All, then lets childWriteXml write the
 * children before closing the element. The static AciPropertyMeta fields describe each attribute,
 * and each static constructor gathers them into Meta. MakeRn builds the relative name from the
 * naming property, and an empty rn is derived from dn by cutting off the parent path.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Every public property has only a getter, so values reach this object through LoadFromXml;
    /// epgPKey, the naming property, is the one field a constructor can also set.
    /// </summary>
    public class FvBrEpP : ManagedObject {
        /// <summary>
        /// Leaves every string null and both uint fields at 0, with no parent link; it gives an
        /// empty object for LoadFromXml to fill.
        /// </summary>
        public FvBrEpP() {
        }
        public FvBrEpP(ManagedObject pMo) {
            // The parent link is set before the parent is asked to add this object, so the two
            // refer to each other once construction ends; a null pMo ends in a
            // NullReferenceException at the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public FvBrEpP(ManagedObject pMo, string epgPKey) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // epgPKey is assigned only after AddManagedObject has run, so the key is still null
            // while the parent registers this object; it is the value MakeRn later wraps in
            // br-[...].
            this.epgPKey = epgPKey;
        }

        public override void MarkDirty() {
            // Overwrites dirtyMask0 with the fixed constant instead of combining bits, so repeated
            // calls leave the same state; WriteXml under WriteXmlOption.Dirty decides through
            // IsDirty whether to write this object.
            dirtyMask0 = FLD_MASK0;
        }

        // Managed object vocabulary words. Used in APIC internally
        // See complete vocabulary here: https://<apic ip>/visore.html?c=uni/vocab.xml
        public string BdDefDn {
            // LoadFromXml is the only code that assigns bdDefDn, so this returns null until an
            // element carrying that attribute has been loaded; the other getters below follow the
            // same rule unless noted.
            get {
                return bdDefDn;
            }
        }

        public string BdDefStQual {
            get {
                return bdDefStQual;
            }
        }

        protected internal string ChildAction {
            get {
                // Visible only inside the assembly and to subclasses, yet the value still
                // round-trips, because WriteXml writes it as the childAction attribute under
                // WriteXmlOption.All.
                return childAction;
            }
        }

        public string CtxDefDn {
            get {
                return ctxDefDn;
            }
        }

        public string CtxDefStQual {
            get {
                return ctxDefStQual;
            }
        }

        public uint CtxSeg {
            // Stays 0 when the ctxSeg attribute is absent or fails to parse as a uint, because
            // LoadFromXml then puts the raw text in xtraProperty instead of this field.
            get {
                return ctxSeg;
            }
        }

        public string DeplSt {
            get {
                return deplSt;
            }
        }

        public string Descr {
            get {
                return descr;
            }
        }

        public string EnfPref {
            get {
                return enfPref;
            }
        }

        public string EpgDn {
            get {
                return epgDn;
            }
        }

        // User labels
        public string EpgPKey {
            get {
                // Unlike the other fields, this one can also come from the three-argument
                // constructor; MakeRn builds the relative name from it.
                return epgPKey;
            }
        }

        public uint L2FDSeg {
            // Follows the same parse rule as CtxSeg: a value such as -1 or 4294967296 makes
            // XmlConvert.ToUInt32 throw, leaves the field unchanged and ends up in xtraProperty.
            get {
                return l2FDSeg;
            }
        }

        public string L3CtxEncap {
            get {
                return l3CtxEncap;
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

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        public string Name {
            get {
                // NameMeta marks this property ReadWrite, but the class has no setter, so the name
                // attribute read by LoadFromXml is its only source.
                return name;
            }
        }

        public string OperSt {
            get {
                return operSt;
            }
        }

        public string OwnerKey {
            get {
                return ownerKey;
            }
        }

        public string OwnerTag {
            get {
                return ownerTag;
            }
        }

        public string PcTag {
            get {
                return pcTag;
            }
        }

        public string Prio {
            get {
                return prio;
            }
        }

        public string ScopeId {
            // Kept as text even though ScopeIdMeta lists the range 1-16777215; LoadFromXml stores
            // the attribute unchanged and checks no range.
            get {
                return scopeId;
            }
        }

        // This method will add child managed objecs
        public void AddChild(ManagedObject mo) {
            // Appends straight to the child list without calling SetParentManagedObject, unlike
            // the pMo constructors; the explicit cast throws InvalidCastException if the instance
            // is not an AciBase.
            child.Add((AciBase) mo);
        }

        // This will serialize data into XML Format
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies fvBrEpP as the element name, the same XML name Meta gives this class, and
            // passes the option through unchanged.
            WriteXml(w, "fvBrEpP", option);
        }

        // Write XML
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // If option is dirty and element is not dirty then skip current mo and return
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                // Under WriteXmlOption.Dirty, an object that is not dirty writes nothing at all,
                // not even its children, because childWriteXml is never reached.
                return;
            }
            // Every attribute below is gated on WriteXmlOption.All, so under any other option a
            // dirty object writes a bare fvBrEpP element that holds only what its children write.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bdDefDn", bdDefDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bdDefStQual", bdDefStQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxDefDn", ctxDefDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxDefStQual", ctxDefStQual);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString gives the culture-invariant decimal form that
                // XmlConvert.ToUInt32 reads back in LoadFromXml, so a value such as 16777216
                // round-trips exactly.
                w.WriteAttributeString("ctxSeg", XmlConvert.ToString(ctxSeg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("deplSt", deplSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                // dn, rn and status are inherited members, not declared in this class, but they
                // are written here in the same alphabetical run as the local fields.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("enfPref", enfPref);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("epgDn", epgDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("epgPKey", epgPKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("l2FDSeg", XmlConvert.ToString(l2FDSeg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("l3CtxEncap", l3CtxEncap);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pcTag", pcTag);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("prio", prio);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived by removing everything up to the
                // last slash outside square brackets. The balancing group d counts open brackets,
                // and the conditional rejects a cut while any bracket is still open. For dn
                // uni/epp/br-[uni/tn-a/ap-x/epg-y] the match is uni/epp/, which leaves
                // br-[uni/tn-a/ap-x/epg-y], so the slashes inside the key survive. A dn with no
                // such slash has no match and is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("scopeId", scopeId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written after every attribute and before the end tag, because XmlWriter
            // accepts attributes only before any child content of the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read now, while the reader is still on the element; once
            // MoveToNextAttribute moves onto an attribute node it reports false, and for a
            // self-closing element the child loop below would then read past this element into the
            // nodes that follow it.
            bool _isEmpty = r.IsEmptyElement;
            // Setting handle
            SetHandle(Acihandle);
            // Visits each attribute once, in document order. A known name fills its field, and any
            // other name falls to the default branch, so unknown attributes are kept in
            // xtraProperty rather than dropped. The handle stored just above, which may be null,
            // is the same one every child receives.
            while (r.MoveToNextAttribute()) {
                switch (r.Name) {
                    case "bdDefDn":
                        try {
                            bdDefDn = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "bdDefStQual":
                        try {
                            bdDefStQual = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "childAction":
                        try {
                            childAction = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "ctxDefDn":
                        try {
                            ctxDefDn = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "ctxDefStQual":
                        try {
                            ctxDefStQual = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "ctxSeg":
                        try {
                            // XmlConvert.ToUInt32 throws on text that is not a whole number from 0
                            // to 4294967295, such as 12a or -5; the catch then stores the raw text
                            // in xtraProperty under the Utils.FirstCharUpper form of the attribute
                            // name, and ctxSeg keeps its earlier value.
                            ctxSeg = XmlConvert.ToUInt32(r.Value);
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "deplSt":
                        try {
                            deplSt = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "descr":
                        try {
                            descr = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "dn":
                        try {
                            // dn is stored as soon as it is met, which matters for the rn case
                            // below: rn can only be derived from dn when the dn attribute comes
                            // earlier in the element's attribute order.
                            dn = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "enfPref":
                        try {
                            enfPref = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "epgDn":
                        try {
                            epgDn = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "epgPKey":
                        try {
                            epgPKey = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "l2FDSeg":
                        try {
                            // Parsed and caught exactly like ctxSeg, since l2FDSeg is the other
                            // uint-typed field.
                            l2FDSeg = XmlConvert.ToUInt32(r.Value);
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "l3CtxEncap":
                        try {
                            l3CtxEncap = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "lcOwn":
                        try {
                            lcOwn = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "modTs":
                        try {
                            modTs = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "monPolDn":
                        try {
                            monPolDn = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "name":
                        try {
                            name = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "operSt":
                        try {
                            operSt = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "ownerKey":
                        try {
                            ownerKey = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "ownerTag":
                        try {
                            ownerTag = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "pcTag":
                        try {
                            pcTag = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "prio":
                        try {
                            prio = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "rn":
                        try {
                            // An rn attribute with empty text is replaced by the value derived
                            // from dn, using the same bracket-aware pattern as WriteXml; if dn has
                            // not been read yet, or is empty, the empty rn is kept as given.
                            rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "scopeId":
                        try {
                            scopeId = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "status":
                        try {
                            status = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    default:
                        // Any attribute this class has no field for, such as a name added to the
                        // object model later, is assigned through the xtraProperty indexer under
                        // the Utils.FirstCharUpper form of its name.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            if (_isEmpty) {
                // A self-closing element has no content and no separate end tag, so nothing more
                // is consumed; the reader stays on the last attribute, or on the element if it had
                // none.
                return;
            }
            // The first Read steps from the attribute position into the element's content, and
            // each pass then handles one node at this level.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    // The first end tag reached here is this element's own, because a child loaded
                    // below returns only after reaching its own end tag, as every LoadFromXml in
                    // this file does; the reader is left on that end tag for the caller.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    // Text, whitespace, comments and other non-element nodes between children are
                    // skipped.
                    continue;
                }
                // ClassFactory.CreateObject picks the child type from the element name. The child
                // joins the list before it loads, so it stays in the list even if its own loading
                // throws partway.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Builds the relative name from epgPKey, matching the br-{[EpgPKey]} template in Meta:
            // epgPKey uni/tn-a/ap-x/epg-y gives br-[uni/tn-a/ap-x/epg-y]. With a null epgPKey,
            // String.Format substitutes an empty string and gives br-[].
            return (String.Format("br-[{0}]", epgPKey));
        }

        public string MakePDn() {
            // Returns the fixed parent dn uni/epp; a full dn of the form uni/epp/br-[...] splits
            // back at exactly this boundary under the rn pattern used above.
            return (String.Format("uni/epp"));
        }

        /// <summary>
        /// Holds the same privilege list the static constructor passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciMoMeta Meta;

        /// <summary>
        /// Each AciPropertyMeta pairs the C# property name with its XML attribute name, then gives
        /// the field type, a _VersionMeta value, an access kind, two optional numbers, an optional
        /// pattern, the accepted named values and a range list; an empty array lists no named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta BdDefDnMeta = new AciPropertyMeta("BdDefDn", "bdDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }
        , new string[] { "0-4294967295"});
        /// <summary>
        /// BdDefStQual and CtxDefStQual share the same four named values and carry neither numbers
        /// nor a pattern.
        /// </summary>
        public static readonly AciPropertyMeta BdDefStQualMeta = new AciPropertyMeta("BdDefStQual", "bdDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"}
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CtxDefDnMeta = new AciPropertyMeta("CtxDefDn", "ctxDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CtxDefStQualMeta = new AciPropertyMeta("CtxDefStQual", "ctxDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"}
        , new string[] { "0-4294967295"});
        /// <summary>
        /// ctxSeg and l2FDSeg are the two uint-typed properties, which matches the
        /// XmlConvert.ToUInt32 parsing in LoadFromXml; the shared range string 0-4294967295 is
        /// exactly the full uint span.
        /// </summary>
        public static readonly AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg", "ctxSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "deployable", "not-deployable"}
        , new string[] { "0-4294967295"});
        /// <summary>
        /// Descr, OwnerKey and OwnerTag share one character class of space, the listed punctuation,
        /// letters and digits; Descr and OwnerKey allow up to 128 of these characters, OwnerTag up
        /// to 64.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
        }
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EnfPrefMeta = new AciPropertyMeta("EnfPref", "enfPref", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "hw", "sw"}
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }
        , new string[] { "0-4294967295"});
        /// <summary>
        /// EpgPKey is the only property in this class marked Naming, which ties it to the
        /// br-{[EpgPKey]} template in Meta and to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta EpgPKeyMeta = new AciPropertyMeta("EpgPKey", "epgPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
        }
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta L2FDSegMeta = new AciPropertyMeta("L2FDSeg", "l2FDSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }
        , new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern matches unknown, or a vlan-, vxlan- or nvgre- prefix followed by a number
        /// without a leading zero: vlan-10 fits, while vlan-0 and vlan-07 do not.
        /// </summary>
        public static readonly AciPropertyMeta L3CtxEncapMeta = new AciPropertyMeta("L3CtxEncap", "l3CtxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {
        }
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
        , new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern describes year-month-day, a T, then hour:minute:second with an optional
        /// three-digit fraction and an optional +hh:mm offset; defaultValue and never are listed as
        /// separate named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }
        , new string[] { "0-4294967295"});
        /// <summary>
        /// Allows up to 64 hyphens, dots, colons, underscores, letters and digits, so a name
        /// containing a space does not fit the pattern.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {
        }
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "allocated", "deallocated", "defaultValue"}
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
        }
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {
        }
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any"}
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified"}
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }
        , new string[] { "0-4294967295"});
        /// <summary>
        /// ScopeId is the only property whose range list differs, 1-16777215 instead of the full
        /// uint span, although its field holds a string.
        /// </summary>
        public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue"}
        , new string[] { "1-16777215"});
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, for example
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }
        , new string[] { "0-4294967295"});

        /// <summary>
        /// C# runs every static field initializer above before this body, so each property meta in
        /// the array already exists when Meta is built. Meta combines the class and XML names, the
        /// rn template, OutputOnly access, the accepted child class names, the privileges and all
        /// 25 property metas.
        /// </summary>
        static FvBrEpP() {
            Meta = new AciMoMeta("FvBrEpP", "fvBrEpP", "br-{[EpgPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "BgpCtxDef", "BgpExtDef", "DhcpInfraProvPDef", "DhcpProvAddrDef", "FaultCounts", "FaultDelegate", "FaultInst", "FvAttEntPDepl", "FvCompIssues", "FvConfigLocale", "FvDomCont", "FvExtLocaleCont", "FvExtNwDepl", "FvInfraDepl", "FvLEpP", "FvLocale", "FvMgmtDepl", "FvNwIssues", "FvPolResolver", "FvREpPCont", "FvRsEPgDefToL2Dom", "FvRsEPgDefToL3Dom", "FvRsEppToMonPol", "FvRtARemoteHostToEpp", "FvRtClientGrpToEpp", "FvRtCtxToEpP", "FvRtNtpProvToEpp", "FvRtProfileToEpp", "FvRtVlanEppAtt", "FvRtVxlanEppAtt", "FvStDepl", "FvStorageIssues", "FvSvcDepl", "FvtopoEpCont", "HealthInst", "L2IngrBytesAg15min", "L2IngrBytesAg1d", "L2IngrBytesAg1h", "L2IngrBytesAg1mo", "L2IngrBytesAg1qtr", "L2IngrBytesAg1w", "L2IngrBytesAg1year", "L2IngrBytesAgHist15min", "L2IngrBytesAgHist1d", "L2IngrBytesAgHist1h", "L2IngrBytesAgHist1mo", "L2IngrBytesAgHist1qtr", "L2IngrBytesAgHist1w", "L2IngrBytesAgHist1year", "L2IngrBytesPart15min", "L2IngrBytesPart1d", "L2IngrBytesPart1h", "L2IngrBytesPart1mo", "L2IngrBytesPart1qtr", "L2IngrBytesPart1w", "L2IngrBytesPart1year", "L2IngrBytesPart5min", "L2IngrBytesPartHist15min", "L2IngrBytesPartHist1d", "L2IngrBytesPartHist1h", "L2IngrBytesPartHist1mo", "L2IngrBytesPartHist1qtr", "L2IngrBytesPartHist1w", "L2IngrBytesPartHist1year", "L2IngrBytesPartHist5min", "L2IngrPktsAg15min", "L2IngrPktsAg1d", "L2IngrPktsAg1h", "L2IngrPktsAg1mo", "L2IngrPktsAg1qtr", "L2IngrPktsAg1w", "L2IngrPktsAg1year", "L2IngrPktsAgHist15min", "L2IngrPktsAgHist1d", "L2IngrPktsAgHist1h", "L2IngrPktsAgHist1mo", "L2IngrPktsAgHist1qtr", "L2IngrPktsAgHist1w", "L2IngrPktsAgHist1year", "L2IngrPktsPart15min", "L2IngrPktsPart1d", "L2IngrPktsPart1h", "L2IngrPktsPart1mo", "L2IngrPktsPart1qtr", "L2IngrPktsPart1w", "L2IngrPktsPart1year", "L2IngrPktsPart5min", "L2IngrPktsPartHist15min", "L2IngrPktsPartHist1d", "L2IngrPktsPartHist1h", "L2IngrPktsPartHist1mo", "L2IngrPktsPartHist1qtr", "L2IngrPktsPartHist1w", "L2IngrPktsPartHist1year", "L2IngrPktsPartHist5min", "L2extDomDef", "L2extLNodePDef", "OspfCtxDef", "OspfExtDef", "QosCustomPolDef", "RtctrlSubjDef" }, new string[] { "admin" }, new AciPropertyMeta[] { BdDefDnMeta, BdDefStQualMeta, CtxDefDnMeta, CtxDefStQualMeta, CtxSegMeta, DeplStMeta, DescrMeta, DnMeta, EnfPrefMeta, EpgDnMeta, EpgPKeyMeta, L2FDSegMeta, L3CtxEncapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStMeta, OwnerKeyMeta, OwnerTagMeta, PcTagMeta, PrioMeta, RnMeta, ScopeIdMeta, StatusMeta }
            );
        }

        /// <summary>
        /// Backing fields for the getters, null or 0 until LoadFromXml assigns them; dn, rn and
        /// status are inherited rather than declared here.
        /// </summary>
        private string bdDefDn;
        private string bdDefStQual;
        private string childAction;
        private string ctxDefDn;
        private string ctxDefStQual;
        private uint ctxSeg;
        private string deplSt;
        private string descr;
        private string enfPref;
        private string epgDn;
        private string epgPKey;
        private uint l2FDSeg;
        private string l3CtxEncap;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operSt;
        private string ownerKey;
        private string ownerTag;
        private string pcTag;
        private string prio;
        private string scopeId;

        /// <summary>
        /// The value MarkDirty copies into dirtyMask0; FvCCEp uses the same constant.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;
    }
    /// <summary>
    /// Follows the same load and write pattern as FvBrEpP, but covers only the childAction, dn,
    /// lcOwn, modTs, name, rn and status attributes and is named by name.
    /// </summary>
    public class FvCCEp : ManagedObject {
        public FvCCEp() {
        }
        public FvCCEp(ManagedObject pMo) {
            // The parent link comes first, then registration, as in FvBrEpP; no constructor here
            // sets the naming property, so name arrives only through LoadFromXml.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Uses the same fixed-mask overwrite as FvBrEpP.MarkDirty.
            dirtyMask0 = FLD_MASK0;
        }

        // Managed object vocabulary words. Used in APIC internally
        // See complete vocabulary here: https://<apic ip>/visore.html?c=uni/vocab.xml
        protected internal string ChildAction {
            get {
                return childAction;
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

        // User labels
        public string Name {
            get {
                // The naming value for MakeRn, null until a name attribute has been loaded.
                return name;
            }
        }

        // This method will add child managed objecs
        public void AddChild(ManagedObject mo) {
            // Appends without setting a parent; the cast throws InvalidCastException for an
            // instance that is not an AciBase.
            child.Add((AciBase) mo);
        }

        // This will serialize data into XML Format
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies fvCCEp as the element name, the XML name Meta gives this class.
            WriteXml(w, "fvCCEp", option);
        }

        // Write XML
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // If option is dirty and element is not dirty then skip current mo and return
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                // A clean object under WriteXmlOption.Dirty skips itself and its children
                // entirely.
                return;
            }
            // Under any option other than All, only the empty fvCCEp element and whatever its
            // children write are produced.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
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
                // Uses the same bracket-aware derivation as FvBrEpP: dn a/b/ccep-web yields
                // ccep-web, because the last slash outside brackets is the cut point.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children follow every attribute, since XmlWriter requires attributes before element
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the reader moves onto attributes, where IsEmptyElement always
            // reports false.
            bool _isEmpty = r.IsEmptyElement;
            // Setting handle
            SetHandle(Acihandle);
            // Seven attribute names fill fields; any other name goes to xtraProperty through the
            // default branch.
            while (r.MoveToNextAttribute()) {
                switch (r.Name) {
                    case "childAction":
                        try {
                            childAction = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "dn":
                        try {
                            dn = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "lcOwn":
                        try {
                            lcOwn = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "modTs":
                        try {
                            modTs = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "name":
                        try {
                            name = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "rn":
                        try {
                            // Derivation from dn works only if the dn attribute came earlier in
                            // attribute order; otherwise the empty rn is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    case "status":
                        try {
                            status = r.Value;
                        } catch (Exception e) {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        };
                        break;

                    default:
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            if (_isEmpty) {
                // A self-closing element has no children or end tag left to read.
                return;
            }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Children leave the reader on their own end tags, so this end tag belongs to
                    // this element.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is listed before it loads, and it shares this object's handle.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // name web gives ccep-web, matching the ccep-{name} template in Meta; a null name
            // gives ccep-.
            return (String.Format("ccep-{0}", name));
        }

        public string MakePDn() {
            // Returns the literal text None rather than a path, unlike FvBrEpP.MakePDn, which
            // returns uni/epp.
            return (String.Format("None"));
        }

        /// <summary>
        /// Holds the same three privileges given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };
        public static readonly AciMoMeta Meta;

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}
        , new string[] { "0-4294967295"});
        /// <summary>
        /// Unlike NameMeta in FvBrEpP, which is ReadWrite with a character pattern, this one is
        /// Naming with no pattern, which matches its role in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 64, null, new string[] {
        }
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }
        , new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }
        , new string[] { "0-4294967295"});

        /// <summary>
        /// Runs after the field initializers, so all six property metas exist; FvRsCcepConn is the
        /// only child class name listed.
        /// </summary>
        static FvCCEp() {
            Meta = new AciMoMeta("FvCCEp", "fvCCEp", "ccep-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FvRsCcepConn" }, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta }
            );
        }

        /// <summary>
        /// Backing fields for the getters, null until LoadFromXml assigns them; dn, rn and status
        /// are inherited.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;

        /// <summary>
        /// The value MarkDirty copies into dirtyMask0, the same constant FvBrEpP uses.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;
    }
}
