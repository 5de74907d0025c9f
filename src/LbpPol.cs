/*
 * Holds a read-write lbpPol object whose validated setters record each changed field as a bit in
 * dirtyMask0. WriteXml tests those bits so that a Dirty write sends only the changed attributes.
 * LoadFromXml assigns the class's own fields directly, without setter checks, and keeps unknown or
 * unparsable attributes in xtraProperty. It then recursively builds children through ClassFactory.
 * MakeRn and MakePDn build the naming parts from name and a fixed parent path. The static Meta
 * region mirrors the property rules for metadata-driven code.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
/// <summary>
                ///The lbpPol entity.
                /// </summary>

public class LbpPol : ManagedObject
{
    private string childAction;
    private string descr;
    private string dlbMode;
    private string lcOwn;
    private string modTs;
    private string mode;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private string pri;
    private ushort uid;
    /// <summary>
    /// Each writable property owns one bit, starting at 0x10. The low bits 0x1, 0x2, 0x4 and 0x8
    /// are tested in WriteXml for dn, rn, status and the extra attributes, and within this class
    /// only MarkDirty sets them.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 0x10u;
    private const uint FLD_MASK0_DLBMODE = 0x20u;
    private const uint FLD_MASK0_MODE = 0x40u;
    private const uint FLD_MASK0_NAME = 0x80u;
    private const uint FLD_MASK0_OWNERKEY = 0x100u;
    private const uint FLD_MASK0_OWNERTAG = 0x200u;
    private const uint FLD_MASK0_PRI = 0x400u;
    /// <summary>
    /// 0x7ff is the union of all eleven bits, 0x1 through 0x400.
    /// </summary>
    private const uint FLD_MASK0 = 0x7ffu;
    private static Dictionary<string, int> propertyIndex;

    public LbpPol(): base()
    {
    }

    /// <summary>
    /// Links both ways: the parent is recorded here and this object joins the parent's children, so
    /// pMo must not be null.
    /// </summary>
    public LbpPol(ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Setting every bit makes a Dirty write emit all bit-gated attributes: descr, dlbMode, dn,
    /// mode, name, ownerKey, ownerTag, pri, rn, status and the extras. It still never emits
    /// childAction, lcOwn, modTs or uid.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }


    protected internal string ChildAction
    {   get {
            return this.childAction;
        }
    }


    /// <summary>
    /// Allows up to 128 of the listed characters, including space. A value containing a double
    /// quote or a non-ASCII letter fails.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {   get {
            return this.descr;
        }
        set {
            // Validation runs first, so a rejected value throws ValidationException and leaves
            // both the field and its dirty bit unchanged. RegularExpressionAttribute treats null
            // and the empty string as valid, so those always pass.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Descr"});            dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr= value;
        }
    }


    /// <summary>
    /// Only the four listed words are accepted; "Aggressive" fails because the match is
    /// case-sensitive.
    /// </summary>
    [RegularExpression(@"^(aggressive|conservative|defaultValue|off)$")]
    public string DlbMode
    {   get {
            return this.dlbMode;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="DlbMode"});            dirtyMask0 |= FLD_MASK0_DLBMODE;
            this.dlbMode= value;
        }
    }


    public string LcOwn
    {   get {
            return this.lcOwn;
        }
    }


    public string ModTs
    {   get {
            return this.modTs;
        }
    }


    /// <summary>
    /// Accepts exactly "defaultValue", "lfr" or "traditional".
    /// </summary>
    [RegularExpression(@"^(defaultValue|lfr|traditional)$")]
    public string Mode
    {   get {
            return this.mode;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Mode"});            dirtyMask0 |= FLD_MASK0_MODE;
            this.mode= value;
        }
    }


    /// <summary>
    /// Allows 1 to 64 letters, digits, '-', '.', ':' and '_', so "lbp default" fails on the space.
    /// Under the rule noted for Descr, an empty string still passes despite the lower bound of 1.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {   get {
            return this.name;
        }
        set {
            // Name feeds MakeRn, so changing it changes the rn this object builds.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Name"});            dirtyMask0 |= FLD_MASK0_NAME;
            this.name= value;
        }
    }


    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey
    {   get {
            return this.ownerKey;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="OwnerKey"});            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            this.ownerKey= value;
        }
    }


    /// <summary>
    /// Uses the same character set as OwnerKey but is capped at 64 characters rather than 128.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag
    {   get {
            return this.ownerTag;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="OwnerTag"});            dirtyMask0 |= FLD_MASK0_OWNERTAG;
            this.ownerTag= value;
        }
    }


    /// <summary>
    /// Accepts exactly "defaultValue", "off" or "on".
    /// </summary>
    [RegularExpression(@"^(defaultValue|off|on)$")]
    public string Pri
    {   get {
            return this.pri;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Pri"});            dirtyMask0 |= FLD_MASK0_PRI;
            this.pri= value;
        }
    }


    /// <summary>
    /// Has no setter; within this class only LoadFromXml assigns uid.
    /// </summary>
    public ushort Uid
    {   get {
            return this.uid;
        }
    }

    /// <summary>
    /// Only appends to the child list and does not record this object as the child's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }
    
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "lbpPol", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A Dirty write of an unchanged object emits nothing, not even an empty element.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // childAction, lcOwn and modTs are written only under All, and never in a Dirty write,
        // even after MarkDirty.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        // Under any option other than Dirty the attribute is written; under Dirty it is written
        // only when its bit is set. If dirtyMask0 holds 0x480 after Name and Pri are set, a Dirty
        // write emits only name and pri, plus the children.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
        {
            w.WriteAttributeString("descr", this.descr);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DLBMODE) != 0))
        {
            w.WriteAttributeString("dlbMode", this.dlbMode);
        }
        // dn uses the unnamed bit 0x1, while rn, status and the extra attributes use 0x2, 0x4 and
        // 0x8 below.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0))
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MODE) != 0))
        {
            w.WriteAttributeString("mode", this.mode);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
        {
            w.WriteAttributeString("name", this.name);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
        {
            w.WriteAttributeString("ownerKey", this.ownerKey);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
        {
            w.WriteAttributeString("ownerTag", this.ownerTag);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PRI) != 0))
        {
            w.WriteAttributeString("pri", this.pri);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0))
        {
            // With dn "uni/fabric/lbp-default" and an empty rn, this writes rn "lbp-default". That
            // matches MakeRn for name "default" under MakePDn's "uni/fabric".
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn ) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn) );
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0))
        {
            w.WriteAttributeString("status", status);
        }
        // If uid failed to parse on load, its raw text sits in xtraProperty under "Uid" and the
        // loop below writes it as "uid". Skipping it here keeps the attribute from being written
        // twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
            w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0))
        {
            // Keys were stored with the first letter raised, so lowering it restores the XML name.
            // Each value is cast to string, which is the form LoadFromXml stores from r.Value.
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(key), (string) xtraProperty[ key ]);
            }
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read before MoveToNextAttribute moves onto an attribute, where it no longer
        // describes the element.
        bool skip = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Each field is assigned directly, bypassing the setter patterns and the dirty bits the
        // setters set. On any exception, the raw text goes to xtraProperty under the name with its
        // first letter raised.
        while (r.MoveToNextAttribute())
        {
            switch (r.Name)
            {
                case "childAction":
                    try {
                        this.childAction = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "descr":
                    try {
                        this.descr = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "dlbMode":
                    try {
                        this.dlbMode = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "dn":
                    try {
                        dn = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "lcOwn":
                    try {
                        this.lcOwn = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "modTs":
                    try {
                        this.modTs = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "mode":
                    try {
                        this.mode = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "name":
                    try {
                        this.name = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "ownerKey":
                    try {
                        this.ownerKey = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "ownerTag":
                    try {
                        this.ownerTag = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "pri":
                    try {
                        this.pri = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "rn":
                    try {
                        // An empty rn is derived from dn only if the dn attribute appeared earlier
                        // in the element.
                        rn = ( String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value );
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "status":
                    try {
                        status = r.Value;
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;


                case "uid":
                    try {
                        // XmlConvert.ToUInt16 throws on text that is not an integer or lies
                        // outside 0 to 65535, such as "70000". In that case uid keeps its earlier
                        // value and the text goes to xtraProperty["Uid"].
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;

                // Unknown attributes are kept rather than dropped, and WriteXml writes them back.
                default:
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    break;
            }
        }
        // An element written as <x/> has no content or end tag, so reading on would consume the
        // parent's nodes.
        if (skip)
        {
            return;
        }
        // Stops at the first end tag, which is this element's own as long as each child stops on
        // its own end tag, as this loop does. Text, whitespace and comments are skipped.
        while (r.Read())
        {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                break;
            }
            if (r.NodeType != System.Xml.XmlNodeType.Element)
            {
                continue;
            }
            // The element name alone decides which class is created for the child.
            AciBase o = ClassFactory.CreateObject( r.Name );
            child.Add(o);
            o.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Builds the rn in the form of Meta's "lbp-{name}". Name "default" gives "lbp-default", and a
    /// null name gives "lbp-" because string.Format writes null as empty.
    /// </summary>
    public override string MakeRn()
    {
        return string.Format("lbp-{0}",name);
    }

    /// <summary>
    /// Returns the fixed parent path "uni/fabric"; with no placeholders, string.Format leaves the
    /// text unchanged.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("uni/fabric");
    }


    #region ' Meta '
    public static string[] AccessPrivilege = {"admin", "fabric-connectivity-l2"};
    /// <summary>
    /// The Meta patterns repeat the setter patterns without the ^ and $ anchors, so both must
    /// change together to stay in step.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DlbModeMeta = new AciPropertyMeta("DlbMode", "dlbMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"aggressive", "conservative", "defaultValue", "off"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "lfr", "traditional"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Name is the only property marked Naming, and it fills {name} in the rn format.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PriMeta = new AciPropertyMeta("Pri", "pri", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "off", "on"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// InputOutput matches the writable properties, unlike the OutputOnly LacpRtResLacpLagPol. The
    /// class names FaultDelegate and LbpRtResLbPol are listed, and the privileges repeat
    /// AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("LbpPol", "lbpPol", "lbp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate", "LbpRtResLbPol" }, new string[] {"admin", "fabric-connectivity-l2"}, new AciPropertyMeta[] { DescrMeta, DlbModeMeta, DnMeta, LcOwnMeta, ModTsMeta, ModeMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PriMeta, RnMeta, StatusMeta, UidMeta });
    #endregion


}

} // Calranex.Aci
