/*
 * Same attribute-to-XML mapping pattern for a fabricLeNodePGrp object, named by its name property
 * instead of a type. Validated setters for descr, name, ownerKey and ownerTag set bits in
 * dirtyMask0, which WriteXml consults in dirty mode; LoadFromXml fills fields directly, parks
 * unknown or unparseable attributes in xtraProperty, and creates child objects from nested
 * elements. MakeRn derives "lenodepgrp-{name}" from the current name, and MakePDn returns a fixed
 * parent path.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    public class FabricLeNodePGrp : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        private const uint FLD_MASK0_DESCR = 0x00000010;
        private const uint FLD_MASK0_NAME = 0x00000020;
        private const uint FLD_MASK0_OWNERKEY = 0x00000040;
        private const uint FLD_MASK0_OWNERTAG = 0x00000080;
        /// <summary>
        /// Eight bits, 0x1 through 0x80: the four shared bits for dn, rn, status and extra
        /// properties plus the four writable fields.
        /// </summary>
        private const uint FLD_MASK0 = 0x000000ff;
        private static Dictionary<string, int> ClassBit;
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" };
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" }) ;
        /// <summary>
        /// Name is the naming property here, filling {name} in the RN template, and its pattern
        /// demands one to 64 characters from a narrow set.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// The list of ten names gives the child classes allowed below this object; the privilege
        /// list repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricLeNodePGrp", "fabricLeNodePGrp", "lenodepgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FabricRsCallhomeInvPol", "FabricRsMonInstFabricPol", "FabricRsNodeCoreP", "FabricRsNodeTechSupP", "FabricRsPsuInstPol", "FabricRtLeNodePGrp", "FabricRtNodePolGroup", "FaultCounts", "FaultDelegate", "HealthInst"}, new string[]{"admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});

        public FabricLeNodePGrp() :  base()
        {
        }
        /// <summary>
        /// Registers this object with pMo and pMo with this object, so it is already in the
        /// parent's children before any field is set.
        /// </summary>
        public FabricLeNodePGrp(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all eight bits at once, after which a dirty write emits every dirty-gated
        /// attribute, whether or not it was ever assigned.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;

        }
        protected internal string ChildAction
        {
            get{
		return this.childAction;
	    }

        }
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]public string Descr
        {
            get{
		        return this.descr;
	    }
            set{
		        Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr"});
                        dirtyMask0 |= FLD_MASK0_DESCR;
		this.descr = value;
	    }
        }
        public string LcOwn
        {
            get{
		return this.lcOwn;
	    }

        }
        public string ModTs
        {
            get{
		return this.modTs;
	    }

        }
        public string MonPolDn
        {
            get{
		return this.monPolDn;
	    }

        }
        /// <summary>
        /// Setting name renames the object: "leaf-grp1" makes MakeRn return "lenodepgrp-leaf-grp1";
        /// the regular-expression check skips null and empty values.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]public string Name
        {
            get{
		        return this.name;
	    }
            set{
		        Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name"});
                        dirtyMask0 |= FLD_MASK0_NAME;
		this.name = value;
	    }
        }
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]public string OwnerKey
        {
            get{
		        return this.ownerKey;
	    }
            set{
		        Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerKey"});
                        dirtyMask0 |= FLD_MASK0_OWNERKEY;
		this.ownerKey = value;
	    }
        }
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]public string OwnerTag
        {
            get{
		        return this.ownerTag;
	    }
            set{
		        Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerTag"});
                        dirtyMask0 |= FLD_MASK0_OWNERTAG;
		this.ownerTag = value;
	    }
        }
        public ushort Uid
        {
            get{
		return this.uid;
	    }

        }
#region ChildFactory
    public void AddChild(ManagedObject mo)
    {
	this.child.Add(mo);
    }
#endregion
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "fabricLeNodePGrp", option);
    }

    /// <summary>
    /// Unlike FabricLeCardS there is no type attribute; otherwise the order and the gating of
    /// attributes is the same.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Returning early drops the whole subtree from dirty output when IsDirty reports false.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            return;

        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
		w.WriteAttributeString(@"childAction", childAction);
        }

	if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_DESCR))) {
		w.WriteAttributeString(@"descr", descr);
        }

	if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x00000001))) {
		w.WriteAttributeString(@"dn", dn);
        }

        if (option == WriteXmlOption.All) {
		w.WriteAttributeString(@"lcOwn", lcOwn);
        }

        if (option == WriteXmlOption.All) {
		w.WriteAttributeString(@"modTs", modTs);
        }

        if (option == WriteXmlOption.All) {
		w.WriteAttributeString(@"monPolDn", monPolDn);
        }

	if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_NAME))) {
		w.WriteAttributeString(@"name", name);
        }

	if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_OWNERKEY))) {
		w.WriteAttributeString(@"ownerKey", ownerKey);
        }

	if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_OWNERTAG))) {
		w.WriteAttributeString(@"ownerTag", ownerTag);
        }

	if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x00000002))) {
		// If rn was never set but dn was, the last bracket-free segment of dn is written, so
		// "uni/fabric/funcprof/lenodepgrp-g1" yields "lenodepgrp-g1".
		w.WriteAttributeString(@"rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
        }

	if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x00000004))) {
		w.WriteAttributeString(@"status", status);
        }

        // Guards against a second uid attribute when an unparseable uid was stored in xtraProperty
        // during load.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
		w.WriteAttributeString(@"uid", XmlConvert.ToString(uid));
        }

        // Extra properties share bit 0x8, so in dirty mode they are all written or none are.
        if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x00000008))) {
	    foreach(string key in xtraProperty.Keys)
	    {
		w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
	    }
        }

        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Attributes map one-to-one onto fields; nothing is validated and the dirty mask is left as it
    /// was.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured first because moving to the attributes makes IsEmptyElement report false.
        var isEmptyElement = r.IsEmptyElement;
	SetHandle(Acihandle);
        while(r.MoveToNextAttribute())
        {
	    try {
		switch (r.Name)
		{
        		case "childAction":
		    		childAction = r.Value;
		    		break;
        		case "descr":
		    		descr = r.Value;
		    		break;
        		case "dn":
		    		dn = r.Value;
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
        		case "name":
		    		name = r.Value;
		    		break;
        		case "ownerKey":
		    		ownerKey = r.Value;
		    		break;
        		case "ownerTag":
		    		ownerTag = r.Value;
		    		break;
        		case "rn":
		    		// An empty rn is replaced by the tail of dn only when dn appeared earlier in
		    		// the attribute order.
		    		rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
		    		break;
        		case "status":
		    		status = r.Value;
		    		break;
        		case "uid":
		    		// Values outside 0..65535 or non-numeric text throw, sending the raw string to
		    		// xtraProperty under "Uid".
		    		uid = XmlConvert.ToUInt16(r.Value);
		    		break;
        		default:
                        	// Stores each unrecognised attribute under its name with a capitalised
                        	// first letter; an existing key makes Add throw, which the catch
                        	// handles.
                        	xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		    		break;
		}
	    } catch {
                       	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
	    }
        }

        // Nothing follows a self-closing element, so the child loop must not run.
        if (isEmptyElement) return;

        // Loop thru all the child node
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
                break;

            if (r.NodeType != XmlNodeType.Element)
                continue;
            // Whitespace and other non-element nodes were skipped above, so only elements reach
            // the factory, keyed by element name.
            AciBase b = ClassFactory.CreateObject(r.Name);
	    child.Add(b);
	    b.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// A null name yields "lenodepgrp-", since string.Format prints null as empty.
    /// </summary>
    public override string MakeRn() {
        return string.Format(@"lenodepgrp-{0}", this.name);}

    /// <summary>
    /// Returns the constant "uni/fabric/funcprof" whatever the object's fields hold.
    /// </summary>
    public string MakePDn() {
        return String.Format("uni/fabric/funcprof");
    }
    }
}
