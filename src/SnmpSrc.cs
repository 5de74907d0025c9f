/*
 * Represents an snmpSrc object that can be edited and sent back as XML. Its four editable
 * properties (Descr, Incl, MinSev, Name) check each new value against a regular expression and
 * then set a bit in dirtyMask0. WriteXml reads those bits so that WriteXmlOption.Dirty writes only
 * the changed attributes, while WriteXmlOption.All also writes the read-only ones. LoadFromXml
 * fills the fields straight from the attributes and parses nested elements into children. MakeRn
 * builds the relative name from Name, so Name must be set before an rn is derived.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
public class SnmpSrc:ManagedObject
{
    new private string childAction;
    private string descr;
    private string incl;
    private string lcOwn;
    private string minSev;
    private string modTs;
    private string monPolDn;
    private string name;
    /// <summary>
    /// Value 255 covers bits 0x1 to 0x80: the four low bits WriteXml tests for dn, rn, status and
    /// extra attributes, plus 16, 32, 64 and 128 for descr, incl, minSev and name.
    /// </summary>
    new private const uint FLD_MASK0 = 255;
    new private const uint FLD_MASK0_DESCR = 16;
    new private const uint FLD_MASK0_INCL = 32;
    new private const uint FLD_MASK0_MINSEV = 64;
    new private const uint FLD_MASK0_NAME = 128;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fits; other text ends up in
    /// xtraProperty.
    /// </summary>
    private ushort uid;

    public static string[] AccessPrivilege = new string[] { "admin" };

    /// <summary>
    /// Up to 128 characters from the listed punctuation, letters and digits; empty text also
    /// matches.
    /// </summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return this.descr;
        }
        set {
            // Validation runs first, so a value that fails throws ValidationException and leaves
            // both the dirty mask and the stored field unchanged; a null value passes because
            // RegularExpressionAttribute does not check null.
            Validator.ValidateProperty((object)value, new ValidationContext(this){ MemberName = "Descr"});
            dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
        }
    }
    public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[]{"0-4294967295"});
    new public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
    

    /// <summary>
    /// Accepts up to six comma-separated words from the listed set, for example "faults,events"; a
    /// trailing comma and repeated words such as "all,all" also match.
    /// </summary>
    [RegularExpression("^((defaultValue|none|all|faults|events|audit),){0,5}(defaultValue|none|all|faults|events|audit){0,1}$")]
    public string Incl {
        get {
            return this.incl;
        }
        set {
            Validator.ValidateProperty((object)value, new ValidationContext(this){ MemberName = "Incl"});
            dirtyMask0 |= FLD_MASK0_INCL;
            this.incl = value;
        }
    }
    
    public readonly static AciPropertyMeta InclMeta = new AciPropertyMeta("Incl", "incl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|all|faults|events|audit),){0,5}(defaultValue|none|all|faults|events|audit){0,1}", new string[0], new string[]{"0-4294967295"});
    public string LcOwn {
        get {
            return this.lcOwn;
        }
    }
    public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

    /// <summary>
    /// Exactly one of the seven listed severity words; lists are not accepted.
    /// </summary>
    [RegularExpression("^(cleared|critical|defaultValue|info|major|minor|warning)$")]
    public string MinSev {
        get {
            return this.minSev;
        }
        set {
            Validator.ValidateProperty((object)value, new ValidationContext(this){ MemberName = "MinSev"});
            dirtyMask0 |= FLD_MASK0_MINSEV;
            this.minSev = value;
        }
    }
    public readonly static AciPropertyMeta MinSevMeta = new AciPropertyMeta("MinSev", "minSev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"cleared", "critical", "defaultValue", "info", "major", "minor", "warning"}, new string[]{"0-4294967295"});
    
    public string ModTs {
        get {
            return this.modTs;
        }
    }
    public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    public string MonPolDn {
        get {
            return this.monPolDn;
        }
    }
    public readonly static AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
    
    /// <summary>
    /// One to 64 letters, digits, hyphens, dots, colons or underscores; this value becomes part of
    /// rn.
    /// </summary>
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
        get {
            return this.name;
        }
        set {
            Validator.ValidateProperty((object)value, new ValidationContext(this){ MemberName = "Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }
    /// <summary>
    /// Naming access marks name as the key that MakeRn embeds in "snmpsrc-{name}".
    /// </summary>
    public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[0], new string[]{"0-4294967295"});
    new public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
    public ushort Uid {
        get {
            return this.uid;
        }
    }
    public readonly static AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

    /// <summary>
    /// The rn template "snmpsrc-{name}" matches MakeRn, and the property list holds all eleven
    /// property metas declared above.
    /// </summary>
    public readonly static AciMoMeta Meta = new AciMoMeta("SnmpSrc", "snmpSrc", "snmpsrc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "HealthInst", "SnmpRsDestGroup"}, new string[]{"admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, InclMeta, LcOwnMeta, MinSevMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta});

    /// <summary>
    /// Sets all eight tracked bits, so a later Dirty write includes every attribute that has a bit.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    public SnmpSrc() :
            base()
    {
    }

    /// <summary>
    /// Links the object to pMo and adds it to that parent's children; name is still unset, so
    /// MakeRn returns "snmpsrc-" until Name is assigned.
    /// </summary>
    public SnmpSrc(ManagedObject pMo) :
            base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }


    protected new internal string ChildAction {
        get {
            return this.childAction;
         }
    }

    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "snmpSrc", option);
    }

    /// <summary>
    /// Dirty mode returns early when nothing is changed; otherwise each editable attribute is
    /// written if the option is not Dirty or if its bit is set, and read-only ones only under All.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if(option == WriteXmlOption.Dirty && !IsDirty())
       { 
            return; 
        }
        w.WriteStartElement(localName);
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        // Example: with dirtyMask0 = 144 (16 | 128), a Dirty write emits only descr and name, then
        // the children.
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
            w.WriteAttributeString("descr", descr);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
            w.WriteAttributeString("dn", dn);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INCL) != 0) {
            w.WriteAttributeString("incl", incl);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MINSEV) != 0) {
            w.WriteAttributeString("minSev", minSev);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
            w.WriteAttributeString("name", name);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
            // An empty rn is derived from dn by removing everything up to the last slash outside
            // square brackets, so "a/snmpsrc-s1" yields "snmpsrc-s1".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
            w.WriteAttributeString("status", status);
        }
        // A uid that failed to parse is already in xtraProperty as "Uid", so writing the field too
        // would emit the uid attribute twice.
        if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        // Extra attributes are written back with their first letter lowered again, turning key
        // "Uid" into attribute "uid", under the dn/rn/status-style gate on bit 0x8.
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
            foreach( string atr in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(atr), xtraProperty[atr]);
            }
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving to the attributes, because IsEmptyElement no longer describes the
        // element once the reader sits on an attribute.
        bool mEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Fields are assigned directly, bypassing the setters, so loaded values are neither
        // validated nor marked dirty.
        while (r.MoveToNextAttribute())
        {
            switch(r.Name) {
                case "childAction":
                    try {
                        this.childAction = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "descr":
                    try {
                        this.descr = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "dn":
                    try {
                        this.dn = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "incl":
                    try {
                        this.incl = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "lcOwn":
                    try {
                        this.lcOwn = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "minSev":
                    try {
                        this.minSev = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "modTs":
                    try {
                        this.modTs = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "monPolDn":
                    try {
                        this.monPolDn = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "name":
                    try {
                        this.name = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "rn":
                    try {
                        // Deriving rn from dn needs the dn attribute to appear before rn in the
                        // element.
                        this.rn = (string)(string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "status":
                    try {
                        this.status = (string)((string)r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                case "uid":
                    try {
                        // Text that is not a number, or is outside 0 to 65535 such as "70000",
                        // makes ToUInt16 throw; uid keeps its old value and the text goes to
                        // xtraProperty.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                    }
					catch 
					{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					};
                    break;
                // Unknown attributes are kept under the upper-cased name so that WriteXml can
                // write them back.
                default :
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    break;
            }
        }
        if(mEmpty) { return; }

		// Stops at this element's end tag; each nested element becomes a child created by its tag
		// name and reads its own subtree.
		while (r.Read()) 
		{
			if (r.NodeType == XmlNodeType.EndElement) { break; }
			if (r.NodeType != XmlNodeType.Element) { continue; }
			AciBase mo = ClassFactory.CreateObject(r.Name); 
			child.Add(mo);
			mo.LoadFromXml(r, Acihandle);
		}
    }

    public override string MakeRn()
    {
        // For name "src1" this yields "snmpsrc-src1"; a null name gives "snmpsrc-".
        return string.Format("snmpsrc-{0}", name);
    }

    public string MakePDn()
    {
        // Returns the fixed text "None" whatever the object's state.
        return string.Format("None");
    }

}
}
