/*
 * Models a read-only object whose state travels as attributes of an "l3Inst" XML element, with
 * nested elements for contained objects. LoadFromXml walks the element's attributes into private
 * fields, parsing numeric ones with XmlConvert and diverting unknown or unparsable attributes into
 * the xtraProperty map. It then builds each child element through ClassFactory and loads it
 * recursively. WriteXml reverses this, writing the fields as attributes when asked for everything
 * and then letting childWriteXml emit the children. MakeRn and MakePDn derive the naming strings,
 * and static AciPropertyMeta and AciMoMeta objects describe each attribute and the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
    /// <summary>
    /// The class has no setters: its fields are private and only LoadFromXml assigns them, so state
    /// changes by loading XML into an instance, and a second load overwrites only the attributes
    /// present in the new element.
    /// </summary>
    public class L3Inst : ManagedObject
    {
        /// <summary>
        /// String fields keep the attribute text exactly as read, with no check against the
        /// patterns or value lists in the metas below; a field whose attribute never arrived stays
        /// null.
        /// </summary>
        private string adminState;
        private string bgpRd;
        private string bgpRdDisp;
        private string childAction;
        private string createTs;
        private string encap;
        /// <summary>
        /// Numeric fields are filled by XmlConvert parsing, so an attribute that is absent or fails
        /// to parse leaves the field at its previous value, which is 0 on a new instance.
        /// </summary>
        private uint gsdbCtx;
        private ushort id;
        /// <summary>
        /// Loaded from and written to the attribute "l3jqNlkNmwupnNwq" rather than one matching the
        /// field name; the LoadFromXml case, the WriteXml line and L3vmCfgFailedBmpMeta all use
        /// that same string and must change together.
        /// </summary>
        private string l3vmCfgFailedBmp;
        private string l3vmCfgFailedTs;
        private byte l3vmCfgState;
        private string lastChgdTs;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string oldOperStQual;
        private string operStQual;
        private string operState;
        private uint oui;
        private string pending;
        private uint prtclBmp;
        private ushort resourceId;
        private string scope;
        private ushort secLbl;
        private uint v4TibId;
        /// <summary>
        /// The v4Tib and v6Tib fields form two parallel groups of seven with the same kinds of
        /// value, loaded, written and described the same way.
        /// </summary>
        private string v4TibName;
        private string v4TibOldOperStQual;
        private string v4TibOperStQual;
        private string v4TibOperState;
        private string v4TibPending;
        private string v4TibValid;
        private uint v6TibId;
        private string v6TibName;
        private string v6TibOldOperStQual;
        private string v6TibOperStQual;
        private string v6TibOperState;
        private string v6TibPending;
        private string v6TibValid;
        private uint vpnId;
        /// <summary>
        /// The mask that MarkDirty stores into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;
        private static Dictionary<string, int> dynamicPropEnumDic;

        /// <summary>
        /// Leaves every field at its default, with null strings and zero numbers, and links to no
        /// parent; values arrive only through LoadFromXml.
        /// </summary>
        public L3Inst() { }
        /// <summary>
        /// The parent link is set before the parent is told about this object, so when
        /// AddManagedObject runs this object already refers to pMo; a null pMo fails at the
        /// AddManagedObject call at the latest.
        /// </summary>
        public L3Inst(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs, so whatever bits dirtyMask0 held before are replaced by
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Getter-only views of the loaded fields; numeric ones return 0 and string ones null until
        /// LoadFromXml supplies the attribute.
        /// </summary>
        public string AdminState { get { return adminState; } }
        public string BgpRd { get { return bgpRd; } }
        public string BgpRdDisp { get { return bgpRdDisp; } }
        /// <summary>
        /// Visible only to derived types and code in the same assembly, unlike the other accessors,
        /// though WriteXml still writes its value as the childAction attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string CreateTs { get { return createTs; } }
        public string Encap { get { return encap; } }
        public uint GsdbCtx { get { return gsdbCtx; } }
        public ushort Id { get { return id; } }
        public string L3vmCfgFailedBmp { get { return l3vmCfgFailedBmp; } }
        public string L3vmCfgFailedTs { get { return l3vmCfgFailedTs; } }
        public byte L3vmCfgState { get { return l3vmCfgState; } }
        public string LastChgdTs { get { return lastChgdTs; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string Name { get { return name; } }
        public string OldOperStQual { get { return oldOperStQual; } }
        public string OperStQual { get { return operStQual; } }
        public string OperState { get { return operState; } }
        public uint Oui { get { return oui; } }
        public string Pending { get { return pending; } }
        public uint PrtclBmp { get { return prtclBmp; } }
        public ushort ResourceId { get { return resourceId; } }
        public string Scope { get { return scope; } }
        public ushort SecLbl { get { return secLbl; } }
        public uint V4TibId { get { return v4TibId; } }
        public string V4TibName { get { return v4TibName; } }
        public string V4TibOldOperStQual { get { return v4TibOldOperStQual; } }
        public string V4TibOperStQual { get { return v4TibOperStQual; } }
        public string V4TibOperState { get { return v4TibOperState; } }
        public string V4TibPending { get { return v4TibPending; } }
        public string V4TibValid { get { return v4TibValid; } }
        public uint V6TibId { get { return v6TibId; } }
        public string V6TibName { get { return v6TibName; } }
        public string V6TibOldOperStQual { get { return v6TibOldOperStQual; } }
        public string V6TibOperStQual { get { return v6TibOperStQual; } }
        public string V6TibOperState { get { return v6TibOperState; } }
        public string V6TibPending { get { return v6TibPending; } }
        public string V6TibValid { get { return v6TibValid; } }
        public uint VpnId { get { return vpnId; } }
        /// <summary>
        /// Appends to the child collection with no check here for null or for mo already being
        /// present, and without setting mo's parent link, unlike the constructor that takes a
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add(mo); }
        /// <summary>
        /// Uses "l3Inst" as the element name, the same XML name that Meta records for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "l3Inst", option);
        }
        
        /// <summary>
        /// With WriteXmlOption.All the element carries every attribute below and then its children.
        /// With Dirty, a clean object writes nothing, while a dirty one writes the element with no
        /// attributes, since each attribute line is gated on All, followed by whatever
        /// childWriteXml emits for that option. Any other option value also gets the element
        /// without attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Returning before WriteStartElement leaves the writer untouched, so a clean object
            // under Dirty contributes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // A null string field is written as an attribute with an empty value, so an unloaded
            // adminState becomes adminState="".
            if (option == WriteXmlOption.All) w.WriteAttributeString("adminState", this.adminState);
            if (option == WriteXmlOption.All) w.WriteAttributeString("bgpRd", this.bgpRd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("bgpRdDisp", this.bgpRdDisp);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("createTs", this.createTs);
            // dn, rn and status are base class fields that LoadFromXml also fills, so they
            // round-trip with the rest.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("encap", this.encap);
            // XmlConvert formats numbers culture-independently, so the text parses back through
            // the matching XmlConvert.ToUInt32 in LoadFromXml; a field never loaded is written as
            // "0".
            if (option == WriteXmlOption.All) w.WriteAttributeString("gsdbCtx", XmlConvert.ToString(this.gsdbCtx));
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            // The same attribute string that LoadFromXml matches, so this field round-trips under
            // it.
            if (option == WriteXmlOption.All) w.WriteAttributeString("l3jqNlkNmwupnNwq", this.l3vmCfgFailedBmp);
            if (option == WriteXmlOption.All) w.WriteAttributeString("l3vmCfgFailedTs", this.l3vmCfgFailedTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("l3vmCfgState", XmlConvert.ToString(this.l3vmCfgState));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastChgdTs", this.lastChgdTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("oldOperStQual", this.oldOperStQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operStQual", this.operStQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operState", this.operState);
            if (option == WriteXmlOption.All) w.WriteAttributeString("oui", XmlConvert.ToString(this.oui));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pending", this.pending);
            if (option == WriteXmlOption.All) w.WriteAttributeString("prtclBmp", XmlConvert.ToString(this.prtclBmp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("resourceId", XmlConvert.ToString(this.resourceId));
            // When rn is empty but dn is set, the name is taken from dn. The pattern tracks
            // square-bracket depth with a balancing group, accepts a slash only at depth zero, and
            // removes everything up to the last such slash. For dn "sys/inst-[a/b]" the slash
            // inside the brackets is skipped and rn becomes "inst-[a/b]". A dn with no slash
            // outside brackets does not match and is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("scope", this.scope);
            if (option == WriteXmlOption.All) w.WriteAttributeString("secLbl", XmlConvert.ToString(this.secLbl));
            // status, written here from the base class field, is the one property whose meta below
            // uses AccessType.ReadWrite.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("v4TibId", XmlConvert.ToString(this.v4TibId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("v4TibName", this.v4TibName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("v4TibOldOperStQual", this.v4TibOldOperStQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("v4TibOperStQual", this.v4TibOperStQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("v4TibOperState", this.v4TibOperState);
            if (option == WriteXmlOption.All) w.WriteAttributeString("v4TibPending", this.v4TibPending);
            if (option == WriteXmlOption.All) w.WriteAttributeString("v4TibValid", this.v4TibValid);
            if (option == WriteXmlOption.All) w.WriteAttributeString("v6TibId", XmlConvert.ToString(this.v6TibId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("v6TibName", this.v6TibName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("v6TibOldOperStQual", this.v6TibOldOperStQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("v6TibOperStQual", this.v6TibOperStQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("v6TibOperState", this.v6TibOperState);
            if (option == WriteXmlOption.All) w.WriteAttributeString("v6TibPending", this.v6TibPending);
            if (option == WriteXmlOption.All) w.WriteAttributeString("v6TibValid", this.v6TibValid);
            // Every attribute has to be written before any child element starts, so new attribute
            // lines belong above the childWriteXml call.
            if (option == WriteXmlOption.All) w.WriteAttributeString("vpnId", XmlConvert.ToString(this.vpnId));
            
            // Children must be nested inside this element, so childWriteXml has to run before
            // WriteEndElement; it receives the same option this call got.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        /// <summary>
        /// Expects the reader on this object's start element. Reads the attributes first, then,
        /// unless the element was empty, reads child elements until it meets an end element.
        /// Returns with the reader on that end element, or at the end of input if Read runs out
        /// first.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element, and an empty element
            // would then be treated as having content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute is read and later passed unchanged to
            // every child's LoadFromXml; the default null is passed along the same way.
            SetHandle(Acihandle);
            
            
            // Each attribute is handled on its own; a failure in one is caught inside the loop, so
            // the remaining attributes still load.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched exactly and case-sensitively, so an attribute spelled
                    // "AdminState" falls to the default branch and lands in xtraProperty.
                    switch (r.Name)
                    {                        
                         case "adminState":
                            this.adminState = r.Value;
                            break;
     
                         case "bgpRd":
                            this.bgpRd = r.Value;
                            break;
     
                         case "bgpRdDisp":
                            this.bgpRdDisp = r.Value;
                            break;
     
                         case "childAction":
                            this.childAction = r.Value;
                            break;
     
                         case "createTs":
                            this.createTs = r.Value;
                            break;
     
                         // The dn stored here is what the rn case below and WriteXml fall back on
                         // when rn is empty.
                         case "dn":
                            this.dn = r.Value;
                            break;
     
                         case "encap":
                            this.encap = r.Value;
                            break;
     
                         case "gsdbCtx":
                            // XmlConvert.ToUInt32 throws on text that is not a plain unsigned
                            // integer or that exceeds 4294967295; the catch below then keeps the
                            // raw text in xtraProperty, and gsdbCtx keeps its earlier value.
                            this.gsdbCtx = XmlConvert.ToUInt32(r.Value);
                            break;
     
                         case "id":
                            // ushort holds 0 to 65535, so id="70000" overflows and is caught. It
                            // ends up as the string "70000" in xtraProperty under the key from
                            // Utils.FirstCharUpper, while id is unchanged.
                            this.id = XmlConvert.ToUInt16(r.Value);
                            break;
     
                         // Matched under this attribute name, the same one WriteXml writes for
                         // l3vmCfgFailedBmp.
                         case "l3jqNlkNmwupnNwq":
                            this.l3vmCfgFailedBmp = r.Value;
                            break;
     
                         case "l3vmCfgFailedTs":
                            this.l3vmCfgFailedTs = r.Value;
                            break;
     
                         case "l3vmCfgState":
                            // Byte parsing limits this to 0 through 255; "256" throws and goes to
                            // xtraProperty through the catch.
                            this.l3vmCfgState = XmlConvert.ToByte(r.Value);
                            break;
     
                         case "lastChgdTs":
                            this.lastChgdTs = r.Value;
                            break;
     
                         case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
     
                         case "modTs":
                            this.modTs = r.Value;
                            break;
     
                         case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
     
                         case "name":
                            // name feeds MakeRn, and it is stored as read without applying
                            // anything NameMeta lists.
                            this.name = r.Value;
                            break;
     
                         case "oldOperStQual":
                            this.oldOperStQual = r.Value;
                            break;
     
                         case "operStQual":
                            this.operStQual = r.Value;
                            break;
     
                         case "operState":
                            this.operState = r.Value;
                            break;
     
                         case "oui":
                            this.oui = XmlConvert.ToUInt32(r.Value);
                            break;
     
                         case "pending":
                            this.pending = r.Value;
                            break;
     
                         case "prtclBmp":
                            this.prtclBmp = XmlConvert.ToUInt32(r.Value);
                            break;
     
                         case "resourceId":
                            this.resourceId = XmlConvert.ToUInt16(r.Value);
                            break;
     
                         case "rn":
                            // This fallback uses whatever dn holds at the moment the rn attribute
                            // is reached. If dn comes later in the attribute order, dn is still
                            // unset or left from an earlier load, and the derived rn is empty or
                            // stale. The pattern strips everything up to the last slash, so dn
                            // "sys/inst-default" with an empty rn gives "inst-default".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
     
                         case "scope":
                            this.scope = r.Value;
                            break;
     
                         case "secLbl":
                            // Parsing as ushort accepts up to 65535, while SecLblMeta lists the
                            // range "1-4095"; only the ushort limit applies here.
                            this.secLbl = XmlConvert.ToUInt16(r.Value);
                            break;
     
                         case "status":
                            // status is stored as read, without testing it against StatusMeta's
                            // pattern.
                            this.status = r.Value;
                            break;
     
                         case "v4TibId":
                            this.v4TibId = XmlConvert.ToUInt32(r.Value);
                            break;
     
                         case "v4TibName":
                            this.v4TibName = r.Value;
                            break;
     
                         case "v4TibOldOperStQual":
                            this.v4TibOldOperStQual = r.Value;
                            break;
     
                         case "v4TibOperStQual":
                            this.v4TibOperStQual = r.Value;
                            break;
     
                         case "v4TibOperState":
                            this.v4TibOperState = r.Value;
                            break;
     
                         case "v4TibPending":
                            this.v4TibPending = r.Value;
                            break;
     
                         case "v4TibValid":
                            this.v4TibValid = r.Value;
                            break;
     
                         case "v6TibId":
                            this.v6TibId = XmlConvert.ToUInt32(r.Value);
                            break;
     
                         case "v6TibName":
                            this.v6TibName = r.Value;
                            break;
     
                         case "v6TibOldOperStQual":
                            this.v6TibOldOperStQual = r.Value;
                            break;
     
                         case "v6TibOperStQual":
                            this.v6TibOperStQual = r.Value;
                            break;
     
                         case "v6TibOperState":
                            this.v6TibOperState = r.Value;
                            break;
     
                         case "v6TibPending":
                            this.v6TibPending = r.Value;
                            break;
     
                         case "v6TibValid":
                            this.v6TibValid = r.Value;
                            break;
     
                         case "vpnId":
                            this.vpnId = XmlConvert.ToUInt32(r.Value);
                            break;
     
                        // An attribute with no case is kept as text in xtraProperty under the name
                        // returned by Utils.FirstCharUpper. Add throws if that key is already
                        // present, and the catch below then stores the value through the indexer
                        // instead.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached both for parse failures in the typed cases and for duplicate keys in
                    // the default branch. The indexer adds or replaces, so the last raw value
                    // wins, the typed field keeps its old value, and the loop goes on to the next
                    // attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no children and no end tag to consume, so the reader is
            // left on its last attribute, or on the element if it had none.
            if (isEmpty) return;
            // Read moves from the attribute position to the first node after this start tag.
            while (r.Read())
            {
                // Any end element ends this object. That relies on each child's LoadFromXml having
                // consumed through its own end element before returning, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                
                // The element name alone selects which object ClassFactory returns.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // Added to child before it loads, so it stays in the list even if its load throws
                // partway; no parent link is set on it here.
                child.Add(mo);
                // The child advances the shared reader. When the call returns, the reader has to
                // sit on the child's end element, or on its last attribute if the child was empty,
                // for this loop to continue correctly.
                mo.LoadFromXml(r, Acihandle);
            }
            return;
        }
        
        /// <summary>
        /// Builds the relative name from the naming property in Meta's "inst-{name}" form: name
        /// "default" gives "inst-default", and a null name gives "inst-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("inst-{0}", this.name);
        }
        /// <summary>
        /// Always returns "sys"; string.Format with no placeholders returns the format text itself.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys");
        }
        /// <summary>
        /// The same two privileges are passed to Meta below; the two lists are separate arrays and
        /// need to be edited together.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l3", "admin"};
        
        /// <summary>
        /// One meta per property. Each pairs the C# property name with the XML attribute name used
        /// by WriteXml and LoadFromXml, and records the field's type, an access type and the listed
        /// values, pattern and range. Where a meta lists values, such as "admin-up" and "shutdown"
        /// here, the string field itself still accepts any text.
        /// </summary>
        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"admin-up", "defaultValue", "shutdown"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts comma-separated runs of digits such as "1,2,3", and also matches an
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta BgpRdMeta = new AciPropertyMeta("BgpRd", "bgpRd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BgpRdDispMeta = new AciPropertyMeta("BgpRdDisp", "bgpRdDisp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, a month from 01 to 12, a two-digit day, then T and
        /// a 24-hour hh:mm:ss, with an optional three-digit fraction and an optional +hh:mm offset.
        /// LastChgdTs and ModTs use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts "unknown", or one of three prefixes followed by a number whose first
        /// digit is not zero, as in "vlan-10" or "vxlan-5000".
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta GsdbCtxMeta = new AciPropertyMeta("GsdbCtx", "gsdbCtx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The range "1-65535" excludes 0, which is the value Id returns before any id attribute is
        /// loaded.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-65535"});
        public static readonly AciPropertyMeta L3vmCfgFailedBmpMeta = new AciPropertyMeta("L3vmCfgFailedBmp", "l3jqNlkNmwupnNwq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a number of days, then hh:mm:ss and a required dot optionally followed
        /// by exactly three digits, as in "0:01:02:03.456".
        /// </summary>
        public static readonly AciPropertyMeta L3vmCfgFailedTsMeta = new AciPropertyMeta("L3vmCfgFailedTs", "l3vmCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta L3vmCfgStateMeta = new AciPropertyMeta("L3vmCfgState", "l3vmCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastChgdTsMeta = new AciPropertyMeta("LastChgdTs", "lastChgdTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ModTs lists "defaultValue" and "never" next to the timestamp pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// NameMeta is the only meta with AccessType.Naming and the only one passing 1 and 128 in
        /// those two slots; name is the value MakeRn puts into "inst-{0}".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The same seven qualifier values appear in OperStQual and in the old and current
        /// qualifier metas of both Tib groups.
        /// </summary>
        public static readonly AciPropertyMeta OldOperStQualMeta = new AciPropertyMeta("OldOperStQual", "oldOperStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"admin-down", "admin-down-pending", "create-pending", "defaultValue", "delete-holddown", "delete-pending", "invalid"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"admin-down", "admin-down-pending", "create-pending", "defaultValue", "delete-holddown", "delete-pending", "invalid"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "down", "up"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OuiMeta = new AciPropertyMeta("Oui", "oui", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The yes/no style metas here and in both Tib groups list true, false, yes, no and
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta PendingMeta = new AciPropertyMeta("Pending", "pending", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PrtclBmpMeta = new AciPropertyMeta("PrtclBmp", "prtclBmp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ResourceIdMeta = new AciPropertyMeta("ResourceId", "resourceId", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-65535"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Scope is typed as string yet carries the range "1-16777215" and only "defaultValue" in
        /// its value list.
        /// </summary>
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16777215"});
        /// <summary>
        /// The range "1-4095" is narrower than the ushort field's 0 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta SecLblMeta = new AciPropertyMeta("SecLbl", "secLbl", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-4095"});
        /// <summary>
        /// The pattern allows up to three comma-separated words chosen from created, modified and
        /// deleted, as in "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V4TibIdMeta = new AciPropertyMeta("V4TibId", "v4TibId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V4TibNameMeta = new AciPropertyMeta("V4TibName", "v4TibName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V4TibOldOperStQualMeta = new AciPropertyMeta("V4TibOldOperStQual", "v4TibOldOperStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"admin-down", "admin-down-pending", "create-pending", "defaultValue", "delete-holddown", "delete-pending", "invalid"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V4TibOperStQualMeta = new AciPropertyMeta("V4TibOperStQual", "v4TibOperStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"admin-down", "admin-down-pending", "create-pending", "defaultValue", "delete-holddown", "delete-pending", "invalid"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V4TibOperStateMeta = new AciPropertyMeta("V4TibOperState", "v4TibOperState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "down", "up"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V4TibPendingMeta = new AciPropertyMeta("V4TibPending", "v4TibPending", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V4TibValidMeta = new AciPropertyMeta("V4TibValid", "v4TibValid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V6TibIdMeta = new AciPropertyMeta("V6TibId", "v6TibId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V6TibNameMeta = new AciPropertyMeta("V6TibName", "v6TibName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V6TibOldOperStQualMeta = new AciPropertyMeta("V6TibOldOperStQual", "v6TibOldOperStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"admin-down", "admin-down-pending", "create-pending", "defaultValue", "delete-holddown", "delete-pending", "invalid"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V6TibOperStQualMeta = new AciPropertyMeta("V6TibOperStQual", "v6TibOperStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"admin-down", "admin-down-pending", "create-pending", "defaultValue", "delete-holddown", "delete-pending", "invalid"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V6TibOperStateMeta = new AciPropertyMeta("V6TibOperState", "v6TibOperState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "down", "up"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V6TibPendingMeta = new AciPropertyMeta("V6TibPending", "v6TibPending", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta V6TibValidMeta = new AciPropertyMeta("V6TibValid", "v6TibValid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta VpnIdMeta = new AciPropertyMeta("VpnId", "vpnId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Class metadata: the C# name, the XML name "l3Inst" that WriteXml uses, the rn template
        /// "inst-{name}" that MakeRn follows, OutputOnly access, a list of class names, the same
        /// privileges as AccessPrivilege, and each property meta above in declaration order. Adding
        /// a property means adding its field, a LoadFromXml case, a WriteXml line and a meta listed
        /// here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3Inst", "l3Inst", "inst-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EpmDb", "FaultCounts", "FaultInst", "FmcastTree", "HealthInst", "L2BD", "L3EncRtdIf", "L3LbRtdIf", "L3RtEPgDefToL3Dom", "L3RtdIf", "MgmtRtdMgmtIf", "TopoctrlShardChP"}, new string[] {"access-connectivity-l3", "admin"}, new AciPropertyMeta[] {AdminStateMeta, BgpRdMeta, BgpRdDispMeta, CreateTsMeta, DnMeta, EncapMeta, GsdbCtxMeta, IdMeta, L3vmCfgFailedBmpMeta, L3vmCfgFailedTsMeta, L3vmCfgStateMeta, LastChgdTsMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OldOperStQualMeta, OperStQualMeta, OperStateMeta, OuiMeta, PendingMeta, PrtclBmpMeta, ResourceIdMeta, RnMeta, ScopeMeta, SecLblMeta, StatusMeta, V4TibIdMeta, V4TibNameMeta, V4TibOldOperStQualMeta, V4TibOperStQualMeta, V4TibOperStateMeta, V4TibPendingMeta, V4TibValidMeta, V6TibIdMeta, V6TibNameMeta, V6TibOldOperStQualMeta, V6TibOperStQualMeta, V6TibOperStateMeta, V6TibPendingMeta, V6TibValidMeta, VpnIdMeta});
    }
}
