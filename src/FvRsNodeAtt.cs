/*
 * Represents a relation object that can be created in code or loaded from XML, and written out as
 * an "fvRsNodeAtt" element with either all attributes or only the changed ones. Each property with
 * a setter ORs its own bit into dirtyMask0, and WriteXml with WriteXmlOption.Dirty writes only the
 * attributes whose bits are set, plus dn, rn, status and extra properties through bits 1, 2, 4 and
 * 8. LoadFromXml writes fields directly, so loaded values set no bits, while unknown or unparsable
 * attributes go to xtraProperty and are written back from there. MakeRn builds the relative name
 * from tDn in the same shape that Meta declares.
 */
using System;
using System.Collections.Concurrent;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This is FvRsNodeAtt class.
    /// </summary>
    public class FvRsNodeAtt : ManagedObject {
        /// <summary>
        /// Loaded string values are stored as read. Only Encap, InstrImedcy, Mode and TDn have
        /// setters that change these fields after loading.
        /// </summary>
        private string childAction;
        private string encap;
        private string forceResolve;
        private string instrImedcy;
        private string lcC;
        private string lcOwn;
        private string modTs;
        private string mode;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Parsed from the "uid" attribute and is 0 until then. Any value that fails to parse stays
        /// in xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// The four low bits, 1, 2, 4 and 8, are tested inline in WriteXml for dn, rn, status and
        /// the extra properties. These four masks cover the writable properties.
        /// </summary>
        private const uint FLD_MASK0_ENCAP = 16u;
        private const uint FLD_MASK0_INSTRIMEDCY = 32u;
        private const uint FLD_MASK0_MODE = 64u;
        private const uint FLD_MASK0_TDN = 128u;
        /// <summary>
        /// 255 is the OR of all eight bits, 1 through 128, so MarkDirty makes a Dirty write emit
        /// every attribute that has a bit.
        /// </summary>
        private const uint FLD_MASK0 = 255u;

        /// <summary>
        /// Leaves every field null and uid 0, ready for LoadFromXml.
        /// </summary>
        public FvRsNodeAtt() {
        }

        /// <summary>
        /// Records the parent first, then registers with the parent. No dirty bit is set here.
        /// </summary>
        public FvRsNodeAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public FvRsNodeAtt(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        public override void MarkDirty() {
            // Assigns rather than ORs, replacing any earlier bits with all eight.
            dirtyMask0 = FLD_MASK0;
        }

        
        #region Properties
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadWrite</item>
        /// <item>Type: String</item>
        /// <item>Constants: []</item>
        /// <item>Regex: (unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)</item>
        /// </list>
        /// </summary>
        public string Encap { get { return encap; } set { dirtyMask0 |= FLD_MASK0_ENCAP; encap = value; }  }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,false,no,true,yes]</item>
        /// </list>
        /// </summary>
        public string ForceResolve { get { return forceResolve; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadWrite</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,immediate,lazy]</item>
        /// <item>Regex: ^(defaultValue|immediate|lazy)$</item>
        /// </list>
        /// </summary>
        [RegularExpression("^(defaultValue|immediate|lazy)$")] public string InstrImedcy { get { return instrImedcy; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InstrImedcy" }); dirtyMask0 |= FLD_MASK0_INSTRIMEDCY; instrImedcy = value; }  }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: []</item>
        /// <item>Regex: ((vmm|learned|static|dynamic),){0,3}(vmm|learned|static|dynamic){0,1}</item>
        /// </list>
        /// </summary>
        public string LcC { get { return lcC; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,implicit,local,policy,replica,resolveOnBehalf]</item>
        /// </list>
        /// </summary>
        public string LcOwn { get { return lcOwn; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,never]</item>
        /// <item>Regex: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</item>
        /// </list>
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadWrite</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,native,regular,untagged]</item>
        /// <item>Regex: ^(defaultValue|native|regular|untagged)$</item>
        /// </list>
        /// </summary>
        [RegularExpression("^(defaultValue|native|regular|untagged)$")] public string Mode { get { return mode; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Mode" }); dirtyMask0 |= FLD_MASK0_MODE; mode = value; }  }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,local,mo,service]</item>
        /// </list>
        /// </summary>
        public string RType { get { return rType; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,formed,invalid-target,missing-target,unformed]</item>
        /// </list>
        /// </summary>
        public string State { get { return state; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [default-target,defaultValue,mismatch-target,none]</item>
        /// </list>
        /// </summary>
        public string StateQual { get { return stateQual; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [defaultValue,fabricNode,unspecified]</item>
        /// </list>
        /// </summary>
        public string TCl { get { return tCl; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: Naming</item>
        /// <item>Type: String</item>
        /// <item>Length: (0,256)</item>
        /// <item>Constants: []</item>
        /// </list>
        /// </summary>
        public string TDn { get { return tDn; } set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; }  }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: String</item>
        /// <item>Constants: [all,defaultValue,mo,name]</item>
        /// </list>
        /// </summary>
        public string TType { get { return tType; } }
        /// <summary>
        /// No documentation avail.
        /// <br><c> Property Info: </c></br>
        /// <list type="bullet">
        /// <item>Access Type: ReadOnly</item>
        /// <item>Type: ushort</item>
        /// <item>Constants: []</item>
        /// </list>
        /// </summary>
        public ushort Uid { get { return uid; } }

        #endregion

        #region Factory method for child MOs
        /// <summary>
        /// Adds a MO to the children list.
        /// </summary>
        /// <param name="mo">Mo to add to the list.</param>
        public void AddChild(ManagedObject mo) {
            // Appends with no duplicate check and sets no parent link on the added object.
            child.Add(mo);
        }
        #endregion

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Fixes the element name to "fvRsNodeAtt", and the overload below does the work.
            WriteXml(w, "fvRsNodeAtt", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write emits nothing, not even an empty element, unless IsDirty reports a
            // change.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // The rule for each attribute: read-only ones need All, and the rest are written for
            // any option except Dirty. Under Dirty, each of the rest needs its bit. After Encap =
            // "vlan-10", a Dirty write emits encap through bit 16, plus whatever of dn, rn, status
            // and extras bits 1, 2, 4 and 8 select.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) { w.WriteAttributeString("dn", dn); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ENCAP) != 0) { w.WriteAttributeString("encap", encap); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INSTRIMEDCY) != 0) { w.WriteAttributeString("instrImedcy", instrImedcy); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcC", lcC); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODE) != 0) { w.WriteAttributeString("mode", mode); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
            // When rn is empty, the rn value is derived from dn by removing the longest prefix
            // that ends in a slash outside square brackets. "a/b/rsnodeAtt-[x/y]" gives
            // "rsnodeAtt-[x/y]", because the slash inside the brackets is at depth one and cannot
            // end the match.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) { w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) { w.WriteAttributeString("tDn", tDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
            // Skipped when a "Uid" extra property exists, which happens when the uid attribute
            // failed to parse. The extra-property loop then writes that raw value as "uid", so the
            // attribute never appears twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString((UInt16)uid)); }
            // Bit 8 writes every extra property, with the first letter lowered, which undoes the
            // capitalising done in LoadFromXml.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) { foreach (string xtraProp in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]); } }
            // Children are written inside this element after all attributes, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because on an attribute node IsEmptyElement no
            // longer reflects the element.
            bool isEmpty = r.IsEmptyElement;
            // Stored here and passed to every child below, so the loaded subtree shares one
            // handle.
            SetHandle(Acihandle);
            // Direct field assignment bypasses the setters, so nothing loaded sets a dirty bit and
            // the InstrImedcy and Mode validation does not run.
            while (r.MoveToNextAttribute()) {
                // Any exception in the switch is caught, and the raw value is stored under the
                // capitalised name through the indexer. This covers a uid that fails to parse and
                // an Add that throws.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "encap":
                            this.encap = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "instrImedcy":
                            this.instrImedcy = r.Value;
                            break;
                        case "lcC":
                            this.lcC = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "mode":
                            this.mode = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Derivation from dn needs the dn attribute to have appeared earlier.
                            // If an empty rn comes first, dn is still unset and the empty value is
                            // kept.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or is out of
                            // range. For example, "70000" is above 65535, so the catch stores
                            // "70000" under "Uid" and uid keeps its previous value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Keys get their first letter capitalised, so "fooBar" is kept as
                            // "FooBar" and restored to "fooBar" on write.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }    
                } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no end tag, so returning here keeps the loop below from
            // reading into sibling nodes.
            if (isEmpty) {
                return;
            }
            // Ends at the first end element. Nested children each consume their own subtree, so
            // that end tag is this element's.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comments between children are ignored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name selects the class, and the result must be an AciBase. It is
                // added to the children before loading its own attributes and descendants.
                AciBase aciInst = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciInst);
                aciInst.LoadFromXml(r, Acihandle);
            }

        }
        
        /// <summary>
        /// Makes a relative name from its components.
        /// </summary>
        public override string MakeRn() {
            // Wraps tDn in square brackets after "rsnodeAtt-". For tDn "x/y" the result is
            // "rsnodeAtt-[x/y]". A null tDn gives "rsnodeAtt-[]", because String.Format formats
            // null as empty.
            return String.Format("rsnodeAtt-[{0}]", tDn);
        }
        /// <summary>
        /// Method returns the distinguished name of this object.
        /// </summary>
        public string MakePDn() {
            // With no arguments the format string comes back unchanged, so the result is always
            // the literal "None".
            return String.Format("None");
        }


        #region Meta Information

        /// <summary>
        /// Holds the same three privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "admin", 
            "tenant-epg", 
            "tenant-network-profile"
        }; 
        /// <summary>
        /// Each descriptor gives the property name, XML attribute name and CLR type, followed by
        /// the access type, length bounds, pattern and constants that the property docs above
        /// repeat.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Encap's pattern accepts "unknown" or a prefix with a number that has no leading zero,
        /// such as "vlan-10". "vlan-010" does not fit.
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InstrImedcyMeta = new AciPropertyMeta("InstrImedcy", "instrImedcy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] {"defaultValue","immediate","lazy"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to four comma-separated entries from the four listed words, for example
        /// "static,dynamic".
        /// </summary>
        public static readonly AciPropertyMeta LcCMeta = new AciPropertyMeta("LcC", "lcC", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"((vmm|learned|static|dynamic),){0,3}(vmm|learned|static|dynamic){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] {"defaultValue","native","regular","untagged"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue","fabricNode","unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is the only Naming descriptor, matching its use as the bracketed part of the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The type here is ushort, matching the uid field, and WriteXml writes it as a number
        /// through XmlConvert.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The relative-name pattern "rsnodeAtt-{[TDn]}" matches MakeRn, with TDn inside brackets.
        /// InputOutput access matches the presence of setters, unlike the read-only relation class
        /// with its fixed "rsnic".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsNodeAtt", "fvRsNodeAtt", "rsnodeAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
            }, new string[] {
            "admin",
            "tenant-epg",
            "tenant-network-profile"
        }, new AciPropertyMeta[]{
            DnMeta,
            EncapMeta,
            ForceResolveMeta,
            InstrImedcyMeta,
            LcCMeta,
            LcOwnMeta,
            ModTsMeta,
            ModeMeta,
            RTypeMeta,
            RnMeta,
            StateMeta,
            StateQualMeta,
            StatusMeta,
            TClMeta,
            TDnMeta,
            TTypeMeta,
            UidMeta
        });

	    #endregion
    };
    
}
