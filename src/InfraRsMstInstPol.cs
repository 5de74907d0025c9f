/*
 * Maps two relation objects to and from XML. Each class keeps its attributes in private strings.
 * LoadFromXml fills them from an XmlReader, and WriteXml writes them back; on read, children are
 * built through ClassFactory, and on write they go out through childWriteXml. What WriteXml emits
 * depends on the option and on the per-object bit mask dirtyMask0, which the one setter and
 * MarkDirty raise, so a Dirty write can limit output to changed attributes. InfraRsMstInstPol has
 * one settable attribute, checked against a pattern before its bit is set. InfraRsNodePolGroup is
 * named by its target dn, has no setters, and builds its rn from that dn in MakeRn.
 */
using System;
using System.Xml;

using Calranex.Aci;

namespace Calranex.Aci
{
    ///<summary>
    /// Specifies the STP instance policy association to a EPG.		
    ///</summary>	
    public class InfraRsMstInstPol : ManagedObject
    {

        /// <summary>
        /// Attribute values as they arrived in XML; only tnStpInstPolName has a setter, and every
        /// other field changes only in LoadFromXml.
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
        private string tnStpInstPolName;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535; text outside that range or not
        /// a whole number is kept in xtraProperty instead, through the catch in LoadFromXml.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Dirty bit 0x10 for tnStpInstPolName; WriteXml tests the lower bits 0x1, 0x2, 0x4 and 0x8
        /// directly, for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TNSTPINSTPOLNAME = (uint)1 << 4;
        /// <summary>
        /// All five dirty bits, 0x1 through 0x10 (binary 11111).
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x1F;
        public InfraRsMstInstPol() { }
        /// <summary>
        /// Links the new object to pMo in both directions, its own parent link and pMo's list of
        /// objects; pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public InfraRsMstInstPol(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this); 
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so every dirty-guarded attribute (dn, rn, status,
        /// extra properties, tnStpInstPolName) goes out on the next Dirty write.
        /// </summary>
        public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
			{
            return childAction; }
        }
       public string ForceResolve
        {
            get
			{
			return forceResolve; }
        }
       public string LcOwn
        {
            get
			{
			return lcOwn; }
        }
       public string ModTs
        {
            get
			{
			return modTs; }
        }
       public string MonPolDn
        {
            get
			{
			return monPolDn; }
        }
       public string RType
        {
            get
			{
			return rType; }
        }
       public string State
        {
            get
			{
			return state; }
        }
       public string StateQual
        {
            get
			{
			return stateQual; }
        }
       public string TCl
        {
            get
			{
			return tCl; }
        }
       public string TContextDn
        {
            get
			{
			return tContextDn; }
        }
       public string TDn
        {
            get
			{
			return tDn; }
        }
       public string TRn
        {
            get
			{
			return tRn; }
        }
       public string TType
        {
            get
			{
			return tType; }
        }
       /// <summary>
       /// The pattern is enforced only inside the setter through Validator.ValidateProperty; values
       /// read by LoadFromXml are not checked. It allows 0 to 64 letters, digits, '-', '.', ':' or
       /// '_', so an empty string passes.
       /// </summary>
       [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnStpInstPolName
        {
            get
			{
			return tnStpInstPolName; }
            set
			{
            // Validation runs before the mask and field change, so a rejected value throws a
            // ValidationException and leaves both untouched; for example "pol/1" fails on the '/',
            // while "mst-pol_1" passes and raises bit 0x10.
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "TnStpInstPolName"});
			dirtyMask0 |= FLD_MASK0_TNSTPINSTPOLNAME;
            tnStpInstPolName = value; }
        }
       public ushort Uid
        {
            get
			{
			return uid; }
        }

        /// <summary>
        /// Appends mo to the child list that childWriteXml writes; unlike the parent constructor,
        /// it does not set mo's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Supplies this class's element name; the overload below does the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRsMstInstPol", option);
        }

        /// <summary>
        /// All writes every attribute. Dirty writes nothing for a clean object and otherwise only
        /// attributes whose bit is set. Any other option writes the dirty-guarded attributes
        /// whatever the mask and leaves out the read-only ones. Once the element is started,
        /// children are always written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bit 0x1 guards dn.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & (uint)0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            // Bit 0x2 guards rn. When rn is empty but dn is set, rn is cut from dn by removing
            // everything through the last '/' outside square brackets: group d counts open
            // brackets and (?(d)(?!)) rejects a '/' inside them. "uni/infra/x/rsmstInstPol" gives
            // "rsmstInstPol"; "a/rsnodePolGroup-[uni/b]" gives "rsnodePolGroup-[uni/b]".
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & (uint)0x2) != 0)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            // Bit 0x4 guards status, which has no setter in this class.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & (uint)0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // The only attribute whose bit is raised by a setter here.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_TNSTPINSTPOLNAME) != 0)
            {
                w.WriteAttributeString("tnStpInstPolName", tnStpInstPolName);
            }
            // Left out when xtraProperty holds a "Uid" entry, because the loop below writes that
            // entry as "uid" and the element would get the attribute twice; such an entry comes
            // from a uid that LoadFromXml could not parse.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 0x8 guards all extra properties together; each key goes out with its first
            // letter lowered, undoing the uppercasing in LoadFromXml, so "Foo" is written as
            // "foo".
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & (uint)0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children go inside this element, before it is closed, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then, unless that element is
        /// empty, reads child elements up to its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because once the reader moves onto an attribute, IsEmptyElement
            // reports false.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to every child read below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                            // The dn fallback works only if dn came earlier in the element, since
                            // this same loop fills dn; an empty rn that comes before dn stays
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tnStpInstPolName":
                            tnStpInstPolName = r.Value;
                            break;
                        case "uid":
                            // ToUInt16 throws on text that is not a whole number or lies outside 0
                            // to 65535, which sends control to the catch below.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a name whose first letter is
                            // uppercase.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose case throws is kept raw under its capitalised name, the
                    // indexer replacing an earlier entry. Example: uid="70000" overflows, so
                    // xtraProperty["Uid"] becomes "70000", the uid field keeps its earlier value,
                    // and WriteXml sends "70000" back as uid.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // Text, whitespace and other non-element nodes are skipped. A child read by this same
            // pattern stops on its own end tag, so the next EndElement met here closes this
            // element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the class from the element name; the child joins the list
                // before its attributes are loaded.
                Calranex.Aci.AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed text "None" whatever the object holds; string.Format with no arguments
        /// gives back its format string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Same three privileges as the Meta below; the array is public and static but not
        /// readonly.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "access-equipment", "admin" };
        /// <summary>
        /// Attribute descriptions, each with the property name, XML name, type and access; where a
        /// list of strings is given, it names the values listed for that attribute, as forceResolve
        /// lists defaultValue, false, no, true and yes.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month 01 to 12, day 00 to 31, hour
        /// 00 to 23, minutes and seconds, an optional three-digit fraction and an optional +hh:mm
        /// offset; "never" is also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295"});
        /// <summary>
        /// ReadWrite; the pattern allows up to three of created, modified and deleted separated by
        /// commas, such as "created,modified". This class writes status from the inherited field.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "stpInstPol", "unspecified"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] { "0-4294967295"});
        /// <summary>
        /// Same character rule as the RegularExpression attribute on TnStpInstPolName, without the
        /// ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnStpInstPolNameMeta = new AciPropertyMeta("TnStpInstPolName", "tnStpInstPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});


        /// <summary>
        /// The class has the fixed rn "rsmstInstPol" with no naming property and lists 17 attribute
        /// descriptions, one for each attribute LoadFromXml names, plus rn, dn and status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsMstInstPol", "infraRsMstInstPol", "rsmstInstPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"access-connectivity-l1", "access-equipment", "admin"}, new AciPropertyMeta[] {Calranex.Aci.InfraRsMstInstPol.DnMeta, Calranex.Aci.InfraRsMstInstPol.ForceResolveMeta, Calranex.Aci.InfraRsMstInstPol.LcOwnMeta, Calranex.Aci.InfraRsMstInstPol.ModTsMeta, Calranex.Aci.InfraRsMstInstPol.MonPolDnMeta, Calranex.Aci.InfraRsMstInstPol.RTypeMeta, Calranex.Aci.InfraRsMstInstPol.RnMeta, Calranex.Aci.InfraRsMstInstPol.StateMeta, Calranex.Aci.InfraRsMstInstPol.StateQualMeta, Calranex.Aci.InfraRsMstInstPol.StatusMeta, Calranex.Aci.InfraRsMstInstPol.TClMeta, Calranex.Aci.InfraRsMstInstPol.TContextDnMeta, Calranex.Aci.InfraRsMstInstPol.TDnMeta, Calranex.Aci.InfraRsMstInstPol.TRnMeta, Calranex.Aci.InfraRsMstInstPol.TTypeMeta, Calranex.Aci.InfraRsMstInstPol.TnStpInstPolNameMeta, Calranex.Aci.InfraRsMstInstPol.UidMeta});
    }
	
    /// <summary>
    /// Relation object named by its target dn: it has no setters, and the tDn passed to its
    /// constructor forms its rn in MakeRn.
    /// </summary>
    public class InfraRsNodePolGroup : ManagedObject
    {

        /// <summary>
        /// Filled only by LoadFromXml, except tDn, which the second parent constructor can also
        /// set.
        /// </summary>
        private string childAction;
        private string deplSt;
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
        /// Four dirty bits, 0x1 through 0x8; no attribute write in this class's WriteXml tests
        /// them.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xF;
        public InfraRsNodePolGroup() { }
        public InfraRsNodePolGroup(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this); 
        }

        /// <summary>
        /// Attaches to the parent first and then stores the naming value; with tDn "uni/infra/x",
        /// MakeRn later gives "rsnodePolGroup-[uni/infra/x]".
        /// </summary>
        public InfraRsNodePolGroup(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this); this.tDn = tDn; 
        }

        public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
			{
            return childAction; }
        }
       public string DeplSt
        {
            get
			{
			return deplSt; }
        }
       public string ForceResolve
        {
            get
			{
			return forceResolve; }
        }
       public string LcOwn
        {
            get
			{
			return lcOwn; }
        }
       public string ModTs
        {
            get
			{
			return modTs; }
        }
       public string MonPolDn
        {
            get
			{
			return monPolDn; }
        }
       public string RType
        {
            get
			{
			return rType; }
        }
       public string State
        {
            get
			{
			return state; }
        }
       public string StateQual
        {
            get
			{
			return stateQual; }
        }
       public string TCl
        {
            get
			{
			return tCl; }
        }
       public string TDn
        {
            get
			{
			return tDn; }
        }
       public string TType
        {
            get
			{
			return tType; }
        }

        /// <summary>
        /// Appends mo to the child list written by childWriteXml without setting its parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Supplies this class's element name to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRsNodePolGroup", option);
        }

        /// <summary>
        /// Every attribute here is guarded by option == All. A Dirty write of a dirty object, or a
        /// write with any option other than All, emits only the bare element and its children;
        /// under Dirty a clean object is skipped entirely.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deplSt", deplSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All)
            {
                // Same rn fallback as in InfraRsMstInstPol; the brackets MakeRn puts around tDn
                // keep the slashes inside it from being taken as the rn boundary.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved before the attribute loop, because on an attribute node IsEmptyElement is
            // false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "deplSt":
                            deplSt = r.Value;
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
                            // Depends on dn having been read earlier in the same element, as in
                            // InfraRsMstInstPol.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        default:
                            // No case in this switch converts its value to another type, so the
                            // uid-style parse failure of the other class cannot occur here.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Overwrites any earlier entry with the same capitalised name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so the method must return before reading on.
            if (isEmpty)
            {
                return;
            }
            // Reads children until this element's end tag, skipping non-element nodes; each child
            // reads its own element with the same handle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                Calranex.Aci.AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds "rsnodePolGroup-[" + tDn + "]", matching the "rsnodePolGroup-{[TDn]}" pattern in
        /// Meta; a null tDn gives "rsnodePolGroup-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("{0}-[{1}]", "rsnodePolGroup", tDn);
        }
        /// <summary>
        /// Fixed text "None", as in InfraRsMstInstPol.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Both privileges also appear in InfraRsMstInstPol's list.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };
        /// <summary>
        /// The pattern allows up to twelve listed values separated by commas, eleven followed by
        /// commas plus a last one, such as "delivered" or
        /// "node-not-ready,policy-deployment-failed".
        /// </summary>
        public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}",new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraAccNodePGrp", "unspecified"}, new string[] { "0-4294967295"});
        /// <summary>
        /// The one Naming attribute of this class, matching its use in MakeRn and in the rn pattern
        /// of Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] { "0-4294967295"});


        /// <summary>
        /// OutputOnly, with rn pattern "rsnodePolGroup-{[TDn]}" and 14 attribute descriptions, one
        /// for each attribute that LoadFromXml reads.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsNodePolGroup", "infraRsNodePolGroup", "rsnodePolGroup-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FabricCreatedBy", "FaultCounts", "HealthInst"}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[] {Calranex.Aci.InfraRsNodePolGroup.DeplStMeta, Calranex.Aci.InfraRsNodePolGroup.DnMeta, Calranex.Aci.InfraRsNodePolGroup.ForceResolveMeta, Calranex.Aci.InfraRsNodePolGroup.LcOwnMeta, Calranex.Aci.InfraRsNodePolGroup.ModTsMeta, Calranex.Aci.InfraRsNodePolGroup.MonPolDnMeta, Calranex.Aci.InfraRsNodePolGroup.RTypeMeta, Calranex.Aci.InfraRsNodePolGroup.RnMeta, Calranex.Aci.InfraRsNodePolGroup.StateMeta, Calranex.Aci.InfraRsNodePolGroup.StateQualMeta, Calranex.Aci.InfraRsNodePolGroup.StatusMeta, Calranex.Aci.InfraRsNodePolGroup.TClMeta, Calranex.Aci.InfraRsNodePolGroup.TDnMeta, Calranex.Aci.InfraRsNodePolGroup.TTypeMeta});
    }

}
