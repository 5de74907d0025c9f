/*
 * Holds one relation record that points its parent at a peer prefix policy by name, and moves it
 * between XML and memory. LoadFromXml fills the read-only fields from attributes and builds child
 * objects through ClassFactory. Attributes it cannot place or parse go into xtraProperty.
 * TnBgpPeerPfxPolName is the only settable value: its setter validates the text and sets a bit in
 * dirtyMask0. WriteXml reads that mask in Dirty mode to pick which attributes to send. The static
 * metadata describes every property and the class as a whole.
 */
#pragma warning disable 1591
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Every field except tnBgpPeerPfxPolName is set only by LoadFromXml, and the rn never depends
    /// on a property.
    /// </summary>
    public class BgpRsPeerPfxPol:ManagedObject {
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
        private string tnBgpPeerPfxPolName;
        private ushort uid;
        /// <summary>
        /// Bit 4 of dirtyMask0 flags the name. WriteXml reads bits 0 to 3 as dn, rn, status and the
        /// extra properties.
        /// </summary>
        private const uint FLD_MASK0_TNBGPPEERPFXPOLNAME = 0x10;
        /// <summary>
        /// Bits 0 to 4 together (0x1f is binary 11111), so MarkDirty flags dn, rn, status, the
        /// extra properties and the name in one step.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;
        private static Dictionary<string, int> propertyIndex = null;
        public BgpRsPeerPfxPol() {
        }

        /// <summary>
        /// Links to pMo and then registers with it. pMo is dereferenced, so it must not be null.
        /// </summary>
        public BgpRsPeerPfxPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so the next Dirty write emits every tracked
        /// attribute whatever was set before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /**
         * <summary>the property is user input</summary>
        **/
        public string ForceResolve {
            get {
                return forceResolve;
            }
        }

        /**
         * <summary>The state, local or inferred</summary>
        **/
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /**
         * <summary>mod time</summary>
        **/
        public string ModTs {
            get {
                return modTs;
            }
        }

        /**
         * <summary>dn of mon policy</summary>
        **/
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        /**
         * <summary>The relation type mo or import, local to  scope</summary>
        **/
        public string RType {
            get {
                return rType;
            }
        }

        /**
         * <summary>The state of operation, like unformed</summary>
        **/
        public string State {
            get {
                return state;
            }
        }

        /**
         * <summary>The details on the state quualifier</summary>
        **/
        public string StateQual {
            get {
                return stateQual;
            }
        }

        /**
         * <summary>Designates the class this target resolved to, helps in dereferencing the target to the actual MO.</summary>
        **/
        public string TCl {
            get {
                return tCl;
            }
        }

        /**
         * <summary>dn of the target context</summary>
        **/
        public string TContextDn {
            get {
                return tContextDn;
            }
        }

        /**
         * <summary>The target dn or mo for the relation</summary>
        **/
        public string TDn {
            get {
                return tDn;
            }
        }

        /**
         * <summary>relative name of the target mo</summary>
        **/
        public string TRn {
            get {
                return tRn;
            }
        }

        /**
         * <summary>This indicates the type of target, whether 'mo' (local managed object) or 'name'.</summary>
        **/
        public string TType {
            get {
                return tType;
            }
        }

        /**
         * <summary>peer prefix policy name</summary>
         * <remarks>
         * Naming Prefix: rspeerPfxPol
         * </remarks>
        **/
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnBgpPeerPfxPolName {
            get {
                return tnBgpPeerPfxPolName;
            }

            // ValidateProperty throws a ValidationException before the mask or the field is
            // touched, so a rejected value leaves both as they were. For example, "pfx-1.a"
            // passes, while a 65-character name or one with a space throws. Null and empty pass,
            // because RegularExpressionAttribute treats them as valid.
            set {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "TnBgpPeerPfxPolName" });
                // Setting bit 4 makes the next Dirty-mode WriteXml include tnBgpPeerPfxPolName,
                // even when the value is unchanged.
                dirtyMask0 |= FLD_MASK0_TNBGPPEERPFXPOLNAME;
                tnBgpPeerPfxPolName = value;
            }
        }
    
        /**
         * <summary>Id generated automatically</summary>
        **/
        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// Only appends to the child list. Unlike the parent constructor, it does not set mo's
        /// parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Writes under this class's own element name, bgpRsPeerPfxPol.
        /// </summary>
        public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w,"bgpRsPeerPfxPol", option);
        }

        /// <summary>
        /// Read-only attributes are written only in All mode. Dn, rn, status, the name and the
        /// extra properties are written in every other mode as well, but in Dirty mode only when
        /// their bit in dirtyMask0 is set.
        /// </summary>
        public override void WriteXml(XmlWriter w,string localName,  WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object that reports no changes writes nothing at all, including
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("childAction", childAction);
            }

            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)1 << 0)) != 0)) {
                w.WriteAttributeString("dn", dn);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("rType", rType);
            }

            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)1 << 1)) != 0)) {
                // When rn is empty, it is cut from dn. The regex removes the longest prefix that
                // ends in a "/" outside square brackets, tracking depth with a balancing group.
                // For example, "a/b/rspeerPfxPol" gives "rspeerPfxPol".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("state", state);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("stateQual", stateQual);
            }

            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)1 << 2)) != 0)) {
                w.WriteAttributeString("status", status);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("tCl", tCl);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("tContextDn", tContextDn);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("tDn", tDn);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("tRn", tRn);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("tType", tType);
            }

            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNBGPPEERPFXPOLNAME)!= 0)) {
                w.WriteAttributeString("tnBgpPeerPfxPolName", tnBgpPeerPfxPolName);
            }

            // Skipped when a uid that failed to parse was kept as an extra property. The raw text
            // is then written by the extra-property loop instead, so uid never appears twice.
            if (( option == WriteXmlOption.All ) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }

            // The whole set of extra properties shares bit 3, so one Dirty flag sends all of them
            // or none.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)1 << 3)) != 0)) {
                foreach (var kvp in xtraProperty) {
                    w.WriteAttributeString(Utils.FirstCharLower(kvp.Key), kvp.Value);
                }
            }
            // Children are written inside this element, before it is closed, with the same option
            // passed down.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute, because IsEmptyElement reports false once the
            // reader sits on an attribute. Without this, a self-closing element would send the
            // child loop past its own end.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Each attribute has its own try, so one bad value does not stop the rest from
                    // loading.
                    switch (r.Name) {
                    case "childAction": 
                        childAction = r.Value;
                        break;
                    case "dn": 
                        dn = r.Value;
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
                        // Derives rn from dn only if dn appeared earlier among the attributes. If
                        // rn comes first with an empty value, it stays empty.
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
                    case "tnBgpPeerPfxPolName": 
                        tnBgpPeerPfxPolName = r.Value;
                        break;
                    case "uid": 
                        // XmlConvert.ToUInt16 throws on anything that is not a whole number from 0
                        // to 65535, such as "70000" or "abc". The catch below then keeps the raw
                        // text.
                        uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under their name with the first character
                        // upper-cased. Add throws if the key is already present.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
					// Handles any failure above, such as a duplicate key or a bad uid, by storing
					// the raw value through the indexer, which overwrites instead of throwing. A
					// bad uid therefore lands under "Uid", which WriteXml checks to skip the
					// numeric uid attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }

            if (isEmptyElement) {
                return;
            }

            // Reads until this element's end tag. Each child's LoadFromXml consumes its own end
            // tag, so the next EndElement seen here is this element's. Text, comments and other
            // non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
                }
            
                // The factory chooses the type from the element name, and the cast requires the
                // result to be an AciBase.
                var ch = (AciBase)ClassFactory.CreateObject(r.Name);

                child.Add(ch);
                ch.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// The rn is the fixed text "rspeerPfxPol", the same naming prefix noted on
        /// TnBgpPeerPfxPolName.
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"rspeerPfxPol");
        }

        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// The same three privileges are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3" };

        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the type, a version and an
        /// access kind, followed where present by two numeric bounds, a pattern and a list of
        /// allowed words. Only Status and TnBgpPeerPfxPolName are marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0u, (uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes",}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295"});

        /// <summary>
        /// Besides the word "never", the pattern takes year-month-day, a "T", then
        /// hour:minute:second, with optional three-digit fractions and an optional "+hh:mm" offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0u, (uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service",}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0u, (uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed",}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none",}, new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts up to three comma-separated words drawn from created, modified and deleted, for
        /// example "created,modified", and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"bgpPeerPfxPol","defaultValue","unspecified",}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0u, (uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0u, (uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0u, (uint?) 512u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name",}, new string[]{"0-4294967295"});

        /// <summary>
        /// The same character set and 64-character limit as the RegularExpression attribute on the
        /// property, but without anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnBgpPeerPfxPolNameMeta = new AciPropertyMeta("TnBgpPeerPfxPolName", "tnBgpPeerPfxPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Bundles the class name, element name, fixed rn, the names FaultCounts, FaultInst and
        /// HealthInst, the privileges, and all seventeen property entries in the order listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpRsPeerPfxPol", "bgpRsPeerPfxPol", "rspeerPfxPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","HealthInst",}, new string[]{ "admin", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3"}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnBgpPeerPfxPolNameMeta,UidMeta});
    }

}
#pragma warning restore 1591
