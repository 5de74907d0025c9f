/*
 * Holds one object of an XML-backed object tree as plain fields, with TDn as its only writable
 * property besides status. LoadFromXml fills the fields from an element's attributes. It keeps
 * unknown or unparsable attributes in xtraProperty, then builds one child object per nested
 * element through ClassFactory. WriteXml writes the object back out. Under WriteXmlOption.All it
 * emits every attribute; under Dirty it emits only the groups whose bits are set in dirtyMask0,
 * which the TDn setter and MarkDirty maintain. The static ...Meta fields and Meta describe each
 * attribute's XML name, type, access and allowed values.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class InfraRsAttEntP : ManagedObject
    {

        /// <summary>
        /// Lists the same two privilege strings that Meta passes to AciMoMeta below.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l2", "admin"};

        /// <summary>
        /// Each ...Meta field pairs a property name with its XML attribute name, CLR type and
        /// access. Dn, MonPolDn, Rn and TDn carry the bounds 0 and 256, while the enumerated
        /// properties carry their allowed string values. Only StatusMeta and TDnMeta are ReadWrite,
        /// which matches TDn being the only property with a setter.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IsUsingConnSelMeta = new AciPropertyMeta("IsUsingConnSel", "isUsingConnSel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, a T and hh:mm:ss with hour
        /// 00-23. It then allows an optional three-digit fraction and an optional offset that
        /// starts with +. The text "never" is listed as an allowed value alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "infraAttEntityP", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uid is typed UInt16 although its range string reaches 4294967295; LoadFromXml parses it
        /// with XmlConvert.ToUInt16, so only 0-65535 fit the field.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Gives the XML element name that WriteXml uses by default, the six child class names and the
    /// privileges. It also lists all fifteen property metas in declaration order. childAction has
    /// no entry here, although LoadFromXml reads it and WriteXml writes it.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsAttEntP", "infraRsAttEntP", "rsattEntP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst", "InfraConnFexS", "InfraConnNodeS", "InfraHConnPortS" }, new string[] { "access-connectivity-l2", "admin" }, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, IsUsingConnSelMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

        public InfraRsAttEntP() {}

        /// <summary>
        /// Links both ways: the new object records pMo as its parent, and pMo adds the new object
        /// to its own collection. pMo is dereferenced, so passing null throws
        /// NullReferenceException.
        /// </summary>
        public InfraRsAttEntP(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private string childAction;
        private string forceResolve;
        private string isUsingConnSel;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private UInt16 uid;
        /// <summary>
        /// Bit 4 (value 16) flags tDn. WriteXml tests the other dirty bits as literals: 1 for dn, 2
        /// for rn, 4 for status and 8 for the xtraProperty attributes.
        /// </summary>
        private const UInt32 FLD_MASK0_TDN = (uint)0x1U << (int)4;
        /// <summary>
        /// 0x1f is 1+2+4+8+16, so it covers exactly the five bits that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x1f;
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so after this call a Dirty write emits dn,
        /// rn, status, tDn and every extra attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// childAction has no metadata entry and no setter; only LoadFromXml fills it, and WriteXml
        /// writes it only under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string IsUsingConnSel { get { return isUsingConnSel; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TDn { 
            get { 
                return tDn;
            }
            // The bit is set without comparing values, so a Dirty write includes tDn even when it
            // was set to the same text. LoadFromXml assigns the field directly and leaves this bit
            // as it was.
            set { 
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }
        public string TType { get { return tType; } }
        public UInt16 Uid { get { return uid; } }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase; unlike the parent
        /// constructor, this does not record this object as mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Supplies the element name also listed in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRsAttEntP", option);
        }

        /// <summary>
        /// Under Dirty, nothing at all is written unless IsDirty() is true. Read-only attributes
        /// are gated on option == All. dn, rn, status, tDn and the extras are gated on option !=
        /// Dirty or on their own dirty bit, so any option other than Dirty writes them regardless
        /// of the mask.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("isUsingConnSel", isUsingConnSel);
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
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0) {
                // When rn is empty but dn is set, the written rn is derived from dn. The
                // balancing-group regex strips everything up to the last / that lies outside
                // square brackets. For example, "a/b/c" gives "c", and "a/b[x/y]" gives "b[x/y]"
                // because the slash inside brackets does not count. The stored rn is not changed.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // uid is left out when xtraProperty holds a "Uid" key, because the extras loop below
            // then writes that entry instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0)
            {
                // Each key is passed through Utils.FirstCharLower before writing. Dirty bit 8
                // gates all extras as one group, not each entry.
                foreach(string name in xtraProperty.Keys)
                {
                    // must confirm it does not start with a capital
                    // standard XML Attribute name
                    w.WriteAttributeString(Utils.FirstCharLower(name), xtraProperty[name]);
				}
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Sets the handle first and passes it to every child. Reads the attributes of the element
        /// the reader is on, then reads nested elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because XmlReader reports IsEmptyElement
            // as false while positioned on an attribute.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try {
                    switch (r.Name) {
                        case "childAction" :
                            childAction = r.Value;
                            break;
                        case "dn" :
                            dn = r.Value;
                            break;
                        case "forceResolve" :
                            forceResolve = r.Value;
                            break;
                        case "isUsingConnSel" :
                            isUsingConnSel = r.Value;
                            break;
                        case "lcOwn" :
                            lcOwn = r.Value;
                            break;
                        case "modTs" :
                            modTs = r.Value;
                            break;
                        case "monPolDn" :
                            monPolDn = r.Value;
                            break;
                        case "rType" :
                            rType = r.Value;
                            break;
                        case "rn" :
                            // The fallback uses dn as already set at this point, so it draws on
                            // this element's dn only when that attribute came before rn.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
                            break;
                        case "state" :
                            state = r.Value;
                            break;
                        case "stateQual" :
                            stateQual = r.Value;
                            break;
                        case "status" :
                            status = r.Value;
                            break;
                        case "tCl" :
                            tCl = r.Value;
                            break;
                        case "tDn" :
                            // Assigns the field, not the TDn property, so loading does not set the
                            // tDn dirty bit.
                            tDn = r.Value;
                            break;
                        case "tType" :
                            tType = r.Value;
                            break;
                        case "uid" :
                            // XmlConvert.ToUInt16 throws for text that is not an integer in
                            // 0-65535, such as "70000". The catch then keeps the raw string in
                            // xtraProperty, and uid keeps its previous value.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default :
                            // Add throws ArgumentException when the key already exists, for
                            // example when the same object is loaded again; the catch then
                            // overwrites the entry.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The indexer replaces an existing entry instead of throwing, so both
                    // duplicates and parse failures end with the latest raw value stored.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (isEmptyElement) return;

            // Skips text, whitespace and comments, and stops at the end tag. Returning on the
            // first end tag relies on each child's LoadFromXml consuming its own subtree through
            // its end tag, as this method does. If the input runs out, the loop just ends.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name selects the class through ClassFactory.CreateObject. The child
                // is added to the list before loading, so it stays in the list even if its load
                // throws.
                AciBase child = (AciBase)ClassFactory.CreateObject( r.Name);
                this.child.Add((AciBase)child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the literal "None", because string.Format with no arguments returns the format
        /// text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
