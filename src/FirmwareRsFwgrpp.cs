/*
 * Models a managed object whose fifteen fields are all read-only except tnFirmwareFwPName. That
 * property's setter checks the value against a name pattern and sets bit 16 in the inherited
 * dirtyMask0. LoadFromXml copies every known attribute into its field, keeps the rest in
 * xtraProperty and builds nested children through ClassFactory. WriteXml writes all fields back
 * under WriteXmlOption.All. Under Dirty it writes only dn, rn, status, the extras and
 * tnFirmwareFwPName, each gated by its mask bit. MakePDn returns a fixed literal.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    
    using System.Xml;
    using Microsoft.CSharp.RuntimeBinder;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    
    /// <summary>
    /// Adds fields and serialization on top of ManagedObject; dn, rn, status, dirtyMask0,
    /// xtraProperty and the child list come from the base types.
    /// </summary>
    public class FirmwareRsFwgrpp : ManagedObject
    {
        /// <summary>
        /// This and every other field without a setter changes only in LoadFromXml and is written
        /// only when the option is All.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        /// <summary>
        /// The one field callers can change through a property; its setter owns bit 16 of
        /// dirtyMask0.
        /// </summary>
        private string tnFirmwareFwPName;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value outside 0-65535 or a non-numeric one is kept
        /// as text in xtraProperty and this field keeps its previous value.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// WriteXml tests bits 1, 2, 4 and 8 for dn, rn, status and the extras, so the single
        /// writable property takes the next bit, 16.
        /// </summary>
        private const uint FLD_MASK0_TNFIRMWAREFWPNAME = 16;
        /// <summary>
        /// 31 is 1+2+4+8+16: the four shared bits plus bit 16.
        /// </summary>
        private const uint FLD_MASK0 = 31;
        #region PropertyNameMap
        private static Dictionary<string, int> propertyNameMap;
        #endregion
        /// <summary>
        /// Leaves the object detached; the strings stay null and uid stays 0 until loading.
        /// </summary>
        public FirmwareRsFwgrpp() { }
        /// <summary>
        /// Sets pMo as the parent and registers this object with pMo. A null pMo fails at
        /// AddManagedObject.
        /// </summary>
        public FirmwareRsFwgrpp( ManagedObject pMo )
        {
            SetParentManagedObject( pMo );
            pMo.AddManagedObject( this );
        }
        /// <summary>
        /// The same two privilege names appear again in Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-util" };
        #region PropertyMetaData
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });
        /// <summary>
        /// The value lists on the read-only metas are not checked by this class; LoadFromXml keeps
        /// any text, e.g. forceResolve="maybe" is stored as is.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"false", @"no", @"true", @"yes"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"local", @"mo", @"service"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"formed", @"invalid-target", @"missing-target", @"unformed"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"default-target", @"defaultValue", @"mismatch-target", @"none"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"firmwareFwP", @"unspecified"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"all", @"defaultValue", @"mo", @"name"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Its pattern equals the RegularExpression on TnFirmwareFwPName without the ^ and $
        /// anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnFirmwareFwPNameMeta = new AciPropertyMeta("TnFirmwareFwPName", "tnFirmwareFwPName", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{ }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof( ushort ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[] { "0-4294967295" });
        /// <summary>
        /// Bundles three name forms, three other class names, both privileges and all seventeen
        /// property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareRsFwgrpp","firmwareRsFwgrpp", "rsfwgrpp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "FaultCounts", "FaultInst", "HealthInst" }, new string[]{"admin", "fabric-protocol-util"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFirmwareFwPNameMeta, UidMeta});
        #endregion
        #region Utility
        /// <summary>
        /// Assigns 31 outright, so a following Dirty write emits dn, rn, status, the extras and
        /// tnFirmwareFwPName whether or not they were assigned.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }    
        #endregion
        #region Property
        /// <summary>
        /// Read-only and limited to the assembly and subclasses; it is set from the childAction
        /// attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }
        public string ForceResolve
        {
            get {
                return forceResolve;
            }
        }
        public string LcOwn
        {
            get {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get {
                return modTs;
            }
        }
        public string MonPolDn
        {
            get {
                return monPolDn;
            }
        }
        public string RType
        {
            get {
                return rType;
            }
        }
        public string State
        {
            get {
                return state;
            }
        }
        public string StateQual
        {
            get {
                return stateQual;
            }
        }
        public string TCl
        {
            get {
                return tCl;
            }
        }
        public string TContextDn
        {
            get {
                return tContextDn;
            }
        }
        /// <summary>
        /// TDn, TRn, TCl, TContextDn and TType have no setters; they only reflect the values last
        /// loaded from XML.
        /// </summary>
        public string TDn
        {
            get {
                return tDn;
            }
        }
        public string TRn
        {
            get {
                return tRn;
            }
        }
        public string TType
        {
            get {
                return tType;
            }
        }
        /// <summary>
        /// Allows only letters, digits, hyphen, period, colon and underscore, up to 64 of them:
        /// "fw-grp.1" passes, while "fw grp" fails on the space. RegularExpressionAttribute treats
        /// null and empty strings as valid.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnFirmwareFwPName
        {
            set {
                // Validation runs before the bit and the field change, so a ValidationException
                // leaves both untouched.
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "TnFirmwareFwPName" });
                dirtyMask0 |= FLD_MASK0_TNFIRMWAREFWPNAME;
                // Assigning the same value again still leaves bit 16 set.
                tnFirmwareFwPName = value;
            }
            get {
                return tnFirmwareFwPName;
            }
        }
        /// <summary>
        /// Written only under All, and skipped when xtraProperty already holds a Uid entry.
        /// </summary>
        public ushort Uid
        {
            get {
                return uid;
            }
        }        
        #endregion
        #region MO Hierarchy
        /// <summary>
        /// Appends to the child list without setting the child's parent or any dirty bit.
        /// </summary>
        public void AddChild( ManagedObject mo )
        {
            child.Add(mo);
        }              
        #endregion
        #region Xml Serialization
        /// <summary>
        /// Writes under the element name firmwareRsFwgrpp; the overload below lets a caller choose
        /// another name.
        /// </summary>
        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "firmwareRsFwgrpp", option);
        }
        /// <summary>
        /// Read-only attributes are written only under All. The others need an option other than
        /// Dirty, or, under Dirty, their bit in dirtyMask0. Children follow the attributes.
        /// </summary>
        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Nothing is written, not even the children, when the Dirty option is used and IsDirty
            // reports false.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bit 1 stands for dn; only MarkDirty sets it in this class.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // Every read-only attribute uses this All-only gate, so under Dirty the element
            // carries at most dn, rn, status, tnFirmwareFwPName and the extras.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                // An empty rn is derived from dn by removing everything up to the last slash
                // outside square brackets; group d tracks bracket depth. For example, a/b/rsfwgrpp
                // gives rsfwgrpp, and a/rs-[b/c] gives rs-[b/c]. A dn with no such slash is used
                // whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", tRn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // Under Dirty this attribute appears only after the setter or MarkDirty has set bit
            // 16.
            if((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNFIRMWAREFWPNAME) != 0))
            {
                w.WriteAttributeString("tnFirmwareFwPName", tnFirmwareFwPName);
            }
            // Without this check, a uid parked in xtraProperty would be written twice, once from
            // this field and once by the extras loop.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 8 gates the extras under Dirty. Utils.FirstCharLower reverses the FirstCharUpper
            // applied to the names when they were loaded.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach(string xtraProp in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }        
            // Children are written only after all attributes, because an XmlWriter accepts no
            // further attributes once element content starts.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be on the start tag. Fields are assigned without the setter, so loaded
        /// values are neither validated nor marked dirty. Unless the element is empty, nested
        /// elements become child objects until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute, since on an attribute node IsEmptyElement is false.
            bool isEmpty = r.IsEmptyElement;
            // Every child created below receives the same handle.
            SetHandle(Acihandle);
            // An empty rn attribute is derived from dn only if dn came earlier in the attribute
            // order; otherwise rn stays empty.
            while (r.MoveToNextAttribute()) {
                try
                {
                    switch (r.Name)
                    {
                      case "childAction":         
                        childAction = r.Value;
                        break;
                      case "dn":         
                        dn= r.Value;
                        break;
                      case "forceResolve":         
                        forceResolve = r.Value;
                        break;
                      case "lcOwn":         
                        lcOwn = r.Value;
                        break;
                      case "modTs":         
                        modTs = r.Value;
                        break;
                      case "monPolDn":         
                        monPolDn = r.Value;
                        break;
                      case "rType":         
                        rType = r.Value;
                        break;
                      case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                      case "state":         
                        state = r.Value;
                        break;
                      case "stateQual":         
                        stateQual = r.Value;
                        break;
                      case "status":         
                        status = r.Value;
                        break;
                      case "tCl":         
                        tCl = r.Value;
                        break;
                      case "tContextDn":         
                        tContextDn = r.Value;
                        break;
                      case "tDn":         
                        tDn = r.Value;
                        break;
                      case "tRn":         
                        tRn = r.Value;
                        break;
                      case "tType":         
                        tType = r.Value;
                        break;
                      case "tnFirmwareFwPName":         
                        // Bypasses the TnFirmwareFwPName setter, so a value that breaks its
                        // pattern is still accepted here.
                        tnFirmwareFwPName = r.Value;
                        break;
                      case "uid":         
                        // Throws on non-numeric text or values above 65535, which sends the raw
                        // text to the catch under the key Uid.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                      default:
                        // Add throws on a key already present, e.g. a second LoadFromXml on the
                        // same object; the catch then replaces the value.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Indexer assignment does not throw on an existing key, so a bad uid or a
                    // repeated extra name ends with the raw text stored under the FirstCharUpper
                    // form of the attribute name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag, so the method stops right after the
            // attributes.
            if (isEmpty)
            {
                return;
            }
            // Each child's LoadFromXml consumes through its own end tag, so the first EndElement
            // reached here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Nodes other than elements, such as text or comments, are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added to the list before it loads, so it remains there if its
                // loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml( r, Acihandle);
            }
        }             
        #endregion
        #region Management Information Tree
        /// <summary>
        /// Returns the literal text None rather than a path, whatever the object holds.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }                    
        #endregion        
    }
}
