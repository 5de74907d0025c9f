/*
 * Maps one fabricLeCardS object to and from XML: typed fields hold its attributes, static metadata
 * describes each property, and a dirty bitmask records which writable properties were set.
 * Validated setters set bits in dirtyMask0; WriteXml then emits every attribute for a full write,
 * or only flagged ones when asked for dirty output. LoadFromXml fills the fields straight from
 * reader attributes without touching the mask, keeps unknown or unparseable attributes in
 * xtraProperty, and recursively builds child objects from nested elements. MakeRn rebuilds the
 * relative name from type, so type must be set before the name is needed.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Writable properties here are descr, name, ownerKey, ownerTag and type; the rest are only
    /// filled by LoadFromXml.
    /// </summary>
    public class FabricLeCardS : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string type;
        /// <summary>
        /// Kept as ushort, so an incoming uid must parse to 0..65535 or it ends up in xtraProperty
        /// instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 are tested directly in WriteXml for dn, rn, status and the
        /// extra properties; the class-specific bits start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x00000010;
        private const uint FLD_MASK0_NAME = 0x00000020;
        private const uint FLD_MASK0_OWNERKEY = 0x00000040;
        private const uint FLD_MASK0_OWNERTAG = 0x00000080;
        private const uint FLD_MASK0_TYPE = 0x00000100;
        /// <summary>
        /// Union of all nine bits from 0x1 to 0x100, so MarkDirty flags dn, rn, status, the extra
        /// properties and every writable field at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x000001ff;
        private static Dictionary<string, int> ClassBit;
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }) ;
        /// <summary>
        /// Type is the naming property: it fills the {type} slot of the RN template in Meta and the
        /// Type setter pattern allows just these five values.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"chExtender", "ethIO", "supervisor", "switchingFabric", "sysController"}, new string[] { "0-4294967295" }) ;
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// The RN template "lecards-{type}" matches what MakeRn builds; the string list names the
        /// child classes this object can hold.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricLeCardS", "fabricLeCardS", "lecards-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FabricRsLeCardPGrp", "FabricSelectorIssues", "FaultCounts", "FaultDelegate", "HealthInst"}, new string[]{"admin", "fabric-equipment"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta});

        public FabricLeCardS() :  base()
        {
        }
        /// <summary>
        /// Links both ways: this object records pMo as parent and pMo adds it as a child, so a null
        /// pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public FabricLeCardS(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the mask instead of OR-ing into it, so a following dirty write includes every
        /// field gated by a dirty bit.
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
        /// <summary>
        /// ValidateProperty throws before the bit is set or the field changes, so a rejected value
        /// leaves both untouched; null and empty strings pass because the regular-expression check
        /// skips them.
        /// </summary>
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
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]public string Name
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
        /// <summary>
        /// Changing type changes the RN: with "ethIO", MakeRn returns "lecards-ethIO".
        /// </summary>
        [RegularExpression(@"^(chExtender|ethIO|supervisor|switchingFabric|sysController)$")]public string Type
        {
            get{
		        return this.type;
	    }
            set{
		        Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Type"});
                        dirtyMask0 |= FLD_MASK0_TYPE;
		this.type = value;
	    }
        }
        /// <summary>
        /// No setter; the value comes only from the uid attribute in LoadFromXml.
        /// </summary>
        public ushort Uid
        {
            get{
		return this.uid;
	    }

        }
#region ChildFactory
    /// <summary>
    /// Only appends to the child list; unlike the parent-taking constructor it sets no parent link
    /// and marks nothing dirty.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
	this.child.Add(mo);
    }
#endregion
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "fabricLeCardS", option);
    }

    /// <summary>
    /// Three modes follow from the checks: All writes every attribute, Dirty writes only flagged
    /// ones, and any other option writes the dirty-gated attributes but skips childAction, lcOwn,
    /// modTs, monPolDn and uid.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In dirty mode an object that reports nothing dirty writes no element at all, not even an
        // empty one, and its children are skipped with it.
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

        // lcOwn, modTs and monPolDn have no setters or dirty bits, so they appear only in a full
        // write.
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
		// With rn empty the RN is taken from dn: the balancing-group pattern removes everything up
		// to the last slash outside square brackets, so "uni/fabric/lecards-ethIO" gives
		// "lecards-ethIO" and "a/node-[x/y]" gives "node-[x/y]".
		w.WriteAttributeString(@"rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
        }

	if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x00000004))) {
		w.WriteAttributeString(@"status", status);
        }

	if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_TYPE))) {
		w.WriteAttributeString(@"type", type);
        }

        // When uid failed to parse on load its raw text sits in xtraProperty under "Uid" and is
        // written by the loop below, so skipping here avoids a second uid attribute.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
		w.WriteAttributeString(@"uid", XmlConvert.ToString(uid));
        }

        // Keys were stored with a capitalised first letter on load; FirstCharLower turns them back
        // into attribute names, so "FooBar" is written as "fooBar".
        if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x00000008))) {
	    foreach(string key in xtraProperty.Keys)
	    {
		w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
	    }
        }

        // Children are written inside this element, before it is closed, with the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Assigns fields directly rather than through the setters, so loading neither validates values
    /// nor changes dirtyMask0.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because IsEmptyElement is false once the reader
        // sits on an attribute node.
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
		    		// Deriving rn from dn only works if the dn attribute came first; otherwise dn
		    		// is still unset and the empty value is kept.
		    		rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
		    		break;
        		case "status":
		    		status = r.Value;
		    		break;
        		case "type":
		    		type = r.Value;
		    		break;
        		case "uid":
		    		// A non-numeric or out-of-range value such as "70000" throws here, and the
		    		// catch below keeps the raw text instead.
		    		uid = XmlConvert.ToUInt16(r.Value);
		    		break;
        		default:
                        	// Unknown attributes are kept under a name with a capitalised first
                        	// letter so WriteXml can echo them back.
                        	xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		    		break;
		}
	    } catch {
                       	// Reached on a failed uid parse or when Add finds the key already present;
                       	// the indexer stores or replaces the value without throwing.
                       	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
	    }
        }

        // A self-closing element has no children and no end tag, so reading on would consume the
        // parent's following nodes.
        if (isEmptyElement) return;

        // Loop thru all the child node
        while (r.Read())
        {
            // Each child's LoadFromXml reads up to its own end tag, so the first end element seen
            // here belongs to this element.
            if (r.NodeType == XmlNodeType.EndElement)
                break;

            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The child is added to the list before it loads, and receives the same handle so the
            // whole subtree shares it.
            AciBase b = ClassFactory.CreateObject(r.Name);
	    child.Add(b);
	    b.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// string.Format turns a null type into an empty slot, giving just "lecards-".
    /// </summary>
    public override string MakeRn() {
        return string.Format(@"lecards-{0}", this.type);}

    /// <summary>
    /// Returns the fixed text "None"; unlike MakeRn it reads no field.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }
    }
}
