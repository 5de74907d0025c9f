/*
 * Converts one input-output managed object between its XML element form and an in-memory node of
 * an object tree, and tracks which written fields have changed. The TDn setter and MarkDirty set
 * bits in dirtyMask0, and WriteXml in Dirty mode emits only dn, rn, status, tDn and the extra
 * attributes whose bits are set. LoadFromXml fills the fields from attributes, parses uid as an
 * unsigned 16-bit number, keeps unknown or unparsable attributes in xtraProperty, and builds
 * children through ClassFactory. MakeRn derives the relative name rsleCardP-[tDn] from the naming
 * property.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRsLeCardP : ManagedObject
    {
        /// <summary>
        /// Matches the two privileges that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };

        // Property Info
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" });
        /// <summary>
        /// ForceResolve takes only one of the five listed strings.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "false", "no", "true", "yes" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });
        /// <summary>
        /// ModTs is either a yyyy-MM-ddTHH:mm:ss timestamp with optional three-digit fraction and
        /// optional +hh:mm offset, or one of defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "local", "mo", "service" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "default-target", "defaultValue", "mismatch-target", "none" }, new string [] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; up to three of created, modified and deleted,
        /// joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {  }, new string [] { "0-4294967295" });
        /// <summary>
        /// TCl allows a single target class name besides defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "fabricLeCardP", "unspecified" }, new string [] { "0-4294967295" });
        /// <summary>
        /// TDn is the Naming property; it is the only field here with a setter.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "all", "defaultValue", "mo", "name" }, new string [] { "0-4294967295" });
        /// <summary>
        /// Uid is the only non-string property; it is typed ushort, so values range from 0 to
        /// 65535.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] {  }, new string [] { "0-4294967295" });

        // Managed Object Info
        public static new readonly AciMoMeta Meta = new AciMoMeta("FabricRsLeCardP", "fabricRsLeCardP", "rsleCardP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] { "FaultCounts", "FaultInst", "HealthInst" }, new string [] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { FabricRsLeCardP.DnMeta, FabricRsLeCardP.ForceResolveMeta, FabricRsLeCardP.LcOwnMeta, FabricRsLeCardP.ModTsMeta, FabricRsLeCardP.MonPolDnMeta, FabricRsLeCardP.RTypeMeta, FabricRsLeCardP.RnMeta, FabricRsLeCardP.StateMeta, FabricRsLeCardP.StateQualMeta, FabricRsLeCardP.StatusMeta, FabricRsLeCardP.TClMeta, FabricRsLeCardP.TDnMeta, FabricRsLeCardP.TTypeMeta, FabricRsLeCardP.UidMeta }
		);

        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// uid is filled by XmlConvert.ToUInt16 in LoadFromXml and written back as an unsigned
        /// number.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Bit 4 marks a changed tDn; the TDn setter ORs it into dirtyMask0, and WriteXml tests it
        /// in Dirty mode.
        /// </summary>
        private const UInt32 FLD_MASK0_TDN = (0U|(1U << 4));
        /// <summary>
        /// Bits 0 to 4, so 31: dn is bit 0, rn bit 1, status bit 2, extra attributes bit 3 and tDn
        /// bit 4, matching the tests in WriteXml.
        /// </summary>
        private const UInt32 FLD_MASK0 = (0U|(1U << 0) | (1U << 1) | (1U << 2) | (1U << 3) | (1U << 4));
        // Constructors
        public FabricRsLeCardP () : base()
        {
        }
        /// <summary>
        /// Records the parent on this object and then registers this object with the parent; a null
        /// pMo throws at the second call.
        /// </summary>
        public FabricRsLeCardP (ManagedObject pMo) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public FabricRsLeCardP (ManagedObject pMo, string tDn) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with all five bits, so the next Dirty write emits every tracked
        /// attribute.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        #region Property Accessors
        protected internal string ChildAction { get {return childAction;}}
        public string ForceResolve { get {return forceResolve;}}
        public string LcOwn { get {return lcOwn;}}
        public string ModTs { get {return modTs;}}
        public string MonPolDn { get {return monPolDn;}}
        public string RType { get {return rType;}}
        public string State { get {return state;}}
        public string StateQual { get {return stateQual;}}
        public string TCl { get {return tCl;}}
        /// <summary>
        /// The bit is set on every assignment, even when the value does not change.
        /// </summary>
        public string TDn { get {return tDn;} set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; } }
        public string TType { get {return tType;}}
        public ushort Uid { get {return uid;}}
        #endregion
        #region Child Accessors
        /// <summary>
        /// Appends without a duplicate check and without setting this object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        #endregion
        #region Xml Writer
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsLeCardP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode an object with no dirty state writes nothing, children included.
            if((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // Any option other than Dirty writes dn; in Dirty mode it needs bit 0.
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((uint)1 << 0)) != 0))
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            // An empty rn is derived from dn by removing the longest prefix that ends in a slash
            // outside brackets, so uni/a/rsleCardP-[x/y] yields rsleCardP-[x/y].
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((uint)1 << 1)) != 0))
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((uint)1 << 2)) != 0))
                w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            // tDn is tested against its named mask, the same bit that MarkDirty and the TDn setter
            // set.
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TDN) != 0))
                w.WriteAttributeString("tDn", tDn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
            // The uid attribute is skipped when xtraProperty already has a Uid entry, which
            // LoadFromXml stores when parsing fails, so the loop below does not write the same
            // attribute twice.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((uint)uid));
            if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((uint)1 << 3)) != 0))
            {
                // Extra attributes are written back with their first letter lower-cased, reversing
                // the upper-casing done on load; bit 3 gates them as a group in Dirty mode.
                foreach(var x in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(x), xtraProperty[x]);
            }
            // Children get the same option, so a Dirty write walks the whole subtree and skips
            // clean children.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Xml Reader
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because on an attribute node the reader no
            // longer reports whether the element was empty.
            var inner = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "forceResolve": forceResolve = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "rType": rType = r.Value; break;
                        // The dn fallback works only if the dn attribute was read earlier;
                        // otherwise the empty rn value is stored as given.
                        case "rn": rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "state": state = r.Value; break;
                        case "stateQual": stateQual = r.Value; break;
                        case "status": status = r.Value; break;
                        case "tCl": tCl = r.Value; break;
                        case "tDn": tDn = r.Value; break;
                        case "tType": tType = r.Value; break;
                        // A value outside 0 to 65535 or not a number makes ToUInt16 throw, and the
                        // catch keeps the raw text under Uid with uid left unchanged.
                        case "uid": uid = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                                    
                        default:
                            // The first letter is upper-cased so the key matches the Uid style
                            // checked by WriteXml.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Assigning through the indexer replaces any earlier entry, so a repeated or
                    // unparsable attribute keeps its last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so the method stops after its
            // attributes.
            if(inner)
				return;
            while(r.Read())
            {
                // This level's end element stops the loop; a child's end tag has already been
                // consumed by the child's own recursive load.
                if(r.NodeType == XmlNodeType.EndElement)
					return;
                if(r.NodeType != XmlNodeType.Element)
					continue;
                // The element name chooses the child's type, and the same handle is passed down so
                // the whole subtree shares it.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        #region Make Rn
        public override string MakeRn()
        {
            // tDn uni/c gives rsleCardP-[uni/c]; the brackets are added even when tDn is null,
            // which yields rsleCardP-[].
            return String.Format("rsleCardP-[{0}]", tDn);
        }
        #endregion
        #region MakePDn
        /// <summary>
        /// Always returns the text None.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        #endregion
    }
}
