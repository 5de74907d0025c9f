/*
 * Represents one ethpmFcot XML element. It reads the element's attributes into private fields,
 * builds nested child objects, and writes the same attributes back out. LoadFromXml is the only
 * code in the class that assigns those fields, so the getter-only properties show whatever was
 * last loaded, or the defaults. Attributes the switch does not know, and values that fail to
 * convert, are kept as raw text in the inherited xtraProperty collection. WriteXml writes the
 * attributes in a fixed order, derives rn from dn when rn is empty, and then hands the children to
 * childWriteXml. The static AciPropertyMeta fields and Meta describe each attribute's XML name,
 * CLR type, access kind and allowed values for code that works from metadata.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp;
using System.Web;
using System.Linq;
namespace Calranex.Aci {
    /// <summary>
    /// Besides its own fields, the class uses these inherited members: dn, rn and status, which are
    /// written and read as attributes alongside its own fields; child, which holds nested objects;
    /// xtraProperty, which collects unrecognised or unparsable attributes; and dirtyMask0, which
    /// MarkDirty sets.
    /// </summary>
    public class EthpmFcot : ManagedObject
    {
        /// <summary>
        /// Every byte field is filled with XmlConvert.ToByte, so it holds 0 to 255. An attribute
        /// such as "300" or "-1" throws during conversion. The field then keeps its earlier value
        /// and the raw text goes to xtraProperty instead.
        /// </summary>
        private byte baseResvd1;
        private byte baseResvd2;
        private byte baseResvd3;
        /// <summary>
        /// String fields take the attribute text exactly as received. No check is made against the
        /// patterns or value lists in the meta fields. A string that never appears in the XML stays
        /// null.
        /// </summary>
        private string baseResvd4;
        private byte brIn100MHz;
        private byte brMaxMargin;
        private byte brMinMargin;
        private byte ccex;
        private byte ccid;
        /// <summary>
        /// This is the only field exposed through a protected internal property instead of a public
        /// one, yet LoadFromXml and WriteXml treat it like every other attribute.
        /// </summary>
        private string childAction;
        private byte connectType;
        private string dateCode;
        private string description;
        private byte diagMonType;
        private byte distIn100mFor9u;
        private byte distIn10mFor50u;
        private byte distIn10mFor60u;
        private byte distIn1mForCu;
        private byte distInKmFor9u;
        private byte encoding;
        private byte enhOption;
        private string extOption;
        private byte fCTxType;
        private byte fcotNum;
        private byte fcotStatus;
        private byte fcotType;
        /// <summary>
        /// AciPropertyMeta lists named values for flags, but LoadFromXml stores any text given, so
        /// callers comparing against those names should expect other strings as well.
        /// </summary>
        private string flags;
        private byte gigEthCC;
        private string guiCalranexEID;
        private string guiCalranexPID;
        private string guiCalranexPN;
        private string guiName;
        private string guiPN;
        private string guiRev;
        private string guiSN;
        /// <summary>
        /// This is kept as text, not as a bool. A value such as "yes" or "true" is stored without
        /// conversion, so callers must compare strings themselves.
        /// </summary>
        private string isFcotPresent;
        /// <summary>
        /// Both speed fields are parsed with XmlConvert.ToUInt32, so they range from 0 to
        /// 4294967295. Nothing in this class relates one to the other; each is simply the loaded
        /// attribute.
        /// </summary>
        private uint maxSpeed;
        private uint minSpeed;
        /// <summary>
        /// This is stored as the raw attribute text, not parsed into a DateTime. A value like
        /// "never", which ModTsMeta lists, is therefore kept as is.
        /// </summary>
        private string modTs;
        private string monPolDn;
        private string partNumber;
        private byte sff8472Compl;
        private string state;
        private string type;
        private string typeName;
        private string vendorData;
        private string vendorId;
        private string vendorName;
        private string vendorPn;
        private string vendorRev;
        private string vendorSn;
        private string versionId;
        private string xcvrCode;
        private byte xcvrExtId;
        private byte xcvrId;
        /// <summary>
        /// The mask sets the low four bits; MarkDirty assigns it to the inherited dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;
        /// <summary>
        /// Leaves every field at its default (0 for numbers, null for strings) and links no parent.
        /// The object is normally filled later by LoadFromXml.
        /// </summary>
        public EthpmFcot() { }
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent. pMo must not
        /// be null: calling pMo.AddManagedObject on a null reference throws NullReferenceException.
        /// </summary>
        public EthpmFcot(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the mask instead of OR-ing into it, so the mask ends up exactly 0x0f whatever it
        /// held before. WriteXml in Dirty mode skips the element entirely unless IsDirty reports
        /// true.
        /// </summary>
        public override void MarkDirty()
        {
          this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Each property here is a getter-only wrapper over the matching private field, so values
        /// reach the outside only after LoadFromXml has set them.
        /// </summary>
        public byte BaseResvd1
        {
            get
            {
                return baseResvd1;
            }
        }
        public byte BaseResvd2
        {
            get
            {
                return baseResvd2;
            }
        }
        public byte BaseResvd3
        {
            get
            {
                return baseResvd3;
            }
        }
        public string BaseResvd4
        {
            get
            {
                return baseResvd4;
            }
        }
        public byte BrIn100MHz
        {
            get
            {
                return brIn100MHz;
            }
        }
        public byte BrMaxMargin
        {
            get
            {
                return brMaxMargin;
            }
        }
        public byte BrMinMargin
        {
            get
            {
                return brMinMargin;
            }
        }
        public byte Ccex
        {
            get
            {
                return ccex;
            }
        }
        public byte Ccid
        {
            get
            {
                return ccid;
            }
        }
        /// <summary>
        /// Visible only to derived classes and the same assembly, but WriteXml still emits it as
        /// the childAction attribute on every full write.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public byte ConnectType
        {
            get
            {
                return connectType;
            }
        }
        public string DateCode
        {
            get
            {
                return dateCode;
            }
        }
        public string Description
        {
            get
            {
                return description;
            }
        }
        public byte DiagMonType
        {
            get
            {
                return diagMonType;
            }
        }
        public byte DistIn100mFor9u
        {
            get
            {
                return distIn100mFor9u;
            }
        }
        public byte DistIn10mFor50u
        {
            get
            {
                return distIn10mFor50u;
            }
        }
        public byte DistIn10mFor60u
        {
            get
            {
                return distIn10mFor60u;
            }
        }
        public byte DistIn1mForCu
        {
            get
            {
                return distIn1mForCu;
            }
        }
        public byte DistInKmFor9u
        {
            get
            {
                return distInKmFor9u;
            }
        }
        public byte Encoding
        {
            get
            {
                return encoding;
            }
        }
        public byte EnhOption
        {
            get
            {
                return enhOption;
            }
        }
        public string ExtOption
        {
            get
            {
                return extOption;
            }
        }
        public byte FCTxType
        {
            get
            {
                return fCTxType;
            }
        }
        public byte FcotNum
        {
            get
            {
                return fcotNum;
            }
        }
        public byte FcotStatus
        {
            get
            {
                return fcotStatus;
            }
        }
        public byte FcotType
        {
            get
            {
                return fcotType;
            }
        }
        public string Flags
        {
            get
            {
                return flags;
            }
        }
        public byte GigEthCC
        {
            get
            {
                return gigEthCC;
            }
        }
        public string GuiCalranexEID
        {
            get
            {
                return guiCalranexEID;
            }
        }
        public string GuiCalranexPID
        {
            get
            {
                return guiCalranexPID;
            }
        }
        public string GuiCalranexPN
        {
            get
            {
                return guiCalranexPN;
            }
        }
        public string GuiName
        {
            get
            {
                return guiName;
            }
        }
        public string GuiPN
        {
            get
            {
                return guiPN;
            }
        }
        public string GuiRev
        {
            get
            {
                return guiRev;
            }
        }
        public string GuiSN
        {
            get
            {
                return guiSN;
            }
        }
        public string IsFcotPresent
        {
            get
            {
                return isFcotPresent;
            }
        }
        /// <summary>
        /// The value is returned as loaded. No ordering against MinSpeed is enforced anywhere in
        /// this class.
        /// </summary>
        public uint MaxSpeed
        {
            get
            {
                return maxSpeed;
            }
        }
        public uint MinSpeed
        {
            get
            {
                return minSpeed;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }
        public string PartNumber
        {
            get
            {
                return partNumber;
            }
        }
        public byte Sff8472Compl
        {
            get
            {
                return sff8472Compl;
            }
        }
        public string State
        {
            get
            {
                return state;
            }
        }
        public string Type
        {
            get
            {
                return type;
            }
        }
        public string TypeName
        {
            get
            {
                return typeName;
            }
        }
        public string VendorData
        {
            get
            {
                return vendorData;
            }
        }
        public string VendorId
        {
            get
            {
                return vendorId;
            }
        }
        public string VendorName
        {
            get
            {
                return vendorName;
            }
        }
        public string VendorPn
        {
            get
            {
                return vendorPn;
            }
        }
        public string VendorRev
        {
            get
            {
                return vendorRev;
            }
        }
        public string VendorSn
        {
            get
            {
                return vendorSn;
            }
        }
        public string VersionId
        {
            get
            {
                return versionId;
            }
        }
        public string XcvrCode
        {
            get
            {
                return xcvrCode;
            }
        }
        public byte XcvrExtId
        {
            get
            {
                return xcvrExtId;
            }
        }
        public byte XcvrId
        {
            get
            {
                return xcvrId;
            }
        }
        /// <summary>
        /// Appends to the inherited child list through a cast, which throws InvalidCastException
        /// when mo's runtime type is not an AciBase. Unlike the parent constructor, it does not set
        /// any parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses "ethpmFcot" as the element name, the same name that Meta carries as its second
        /// argument. Callers that need a different tag call the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, @"ethpmFcot", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty returns before WriteStartElement, so
            // neither the element nor any of its children appear in the output.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // The tag comes from localName, so the same attributes can be written under a name
            // other than ethpmFcot.
            w.WriteStartElement(localName);
            // Every attribute write is gated on All. Any other option, including Dirty, therefore
            // produces an element with no attributes, containing only what childWriteXml emits.
            if (option == WriteXmlOption.All) w.WriteAttributeString("baseResvd1", XmlConvert.ToString(this.BaseResvd1));
            if (option == WriteXmlOption.All) w.WriteAttributeString("baseResvd2", XmlConvert.ToString(this.BaseResvd2));
            if (option == WriteXmlOption.All) w.WriteAttributeString("baseResvd3", XmlConvert.ToString(this.BaseResvd3));
            if (option == WriteXmlOption.All) w.WriteAttributeString("baseResvd4", this.BaseResvd4);
            if (option == WriteXmlOption.All) w.WriteAttributeString("brIn100MHz", XmlConvert.ToString(this.BrIn100MHz));
            if (option == WriteXmlOption.All) w.WriteAttributeString("brMaxMargin", XmlConvert.ToString(this.BrMaxMargin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("brMinMargin", XmlConvert.ToString(this.BrMinMargin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ccex", XmlConvert.ToString(this.Ccex));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ccid", XmlConvert.ToString(this.Ccid));
            // ChildAction is read through its protected internal property and written like the
            // public ones.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.ChildAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("connectType", XmlConvert.ToString(this.ConnectType));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dateCode", this.DateCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("description", this.Description);
            if (option == WriteXmlOption.All) w.WriteAttributeString("diagMonType", XmlConvert.ToString(this.DiagMonType));
            if (option == WriteXmlOption.All) w.WriteAttributeString("distIn100mFor9u", XmlConvert.ToString(this.DistIn100mFor9u));
            if (option == WriteXmlOption.All) w.WriteAttributeString("distIn10mFor50u", XmlConvert.ToString(this.DistIn10mFor50u));
            if (option == WriteXmlOption.All) w.WriteAttributeString("distIn10mFor60u", XmlConvert.ToString(this.DistIn10mFor60u));
            if (option == WriteXmlOption.All) w.WriteAttributeString("distIn1mForCu", XmlConvert.ToString(this.DistIn1mForCu));
            if (option == WriteXmlOption.All) w.WriteAttributeString("distInKmFor9u", XmlConvert.ToString(this.DistInKmFor9u));
            // dn is an inherited field written directly. It is also the source that rn is derived
            // from a few lines below.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("encoding", XmlConvert.ToString(this.Encoding));
            if (option == WriteXmlOption.All) w.WriteAttributeString("enhOption", XmlConvert.ToString(this.EnhOption));
            if (option == WriteXmlOption.All) w.WriteAttributeString("extOption", this.ExtOption);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fCTxType", XmlConvert.ToString(this.FCTxType));
            if (option == WriteXmlOption.All) w.WriteAttributeString("fcotNum", XmlConvert.ToString(this.FcotNum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("fcotStatus", XmlConvert.ToString(this.FcotStatus));
            if (option == WriteXmlOption.All) w.WriteAttributeString("fcotType", XmlConvert.ToString(this.FcotType));
            if (option == WriteXmlOption.All) w.WriteAttributeString("flags", this.Flags);
            if (option == WriteXmlOption.All) w.WriteAttributeString("gigEthCC", XmlConvert.ToString(this.GigEthCC));
            if (option == WriteXmlOption.All) w.WriteAttributeString("guiCalranexEID", this.GuiCalranexEID);
            if (option == WriteXmlOption.All) w.WriteAttributeString("guiCalranexPID", this.GuiCalranexPID);
            if (option == WriteXmlOption.All) w.WriteAttributeString("guiCalranexPN", this.GuiCalranexPN);
            if (option == WriteXmlOption.All) w.WriteAttributeString("guiName", this.GuiName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("guiPN", this.GuiPN);
            if (option == WriteXmlOption.All) w.WriteAttributeString("guiRev", this.GuiRev);
            if (option == WriteXmlOption.All) w.WriteAttributeString("guiSN", this.GuiSN);
            if (option == WriteXmlOption.All) w.WriteAttributeString("isFcotPresent", this.IsFcotPresent);
            // XmlConvert.ToString writes numbers as culture-independent decimal digits, which is
            // the form XmlConvert.ToUInt32 and ToByte in LoadFromXml accept when the XML is read
            // back.
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxSpeed", XmlConvert.ToString(this.MaxSpeed));
            if (option == WriteXmlOption.All) w.WriteAttributeString("minSpeed", XmlConvert.ToString(this.MinSpeed));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.ModTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.MonPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("partNumber", this.PartNumber);
            // When rn was never set but dn was, rn is derived from dn. The pattern deletes
            // everything up to the last slash, so "topology/pod-1/node-101/sys/fcot" gives "fcot".
            // A dn without a slash is written unchanged. When both are empty, the null or empty rn
            // is written.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", @"") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sff8472Compl", XmlConvert.ToString(this.Sff8472Compl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.State);
            // status is inherited and written without the format check shown in StatusMeta.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", this.Type);
            if (option == WriteXmlOption.All) w.WriteAttributeString("typeName", this.TypeName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("vendorData", this.VendorData);
            if (option == WriteXmlOption.All) w.WriteAttributeString("vendorId", this.VendorId);
            if (option == WriteXmlOption.All) w.WriteAttributeString("vendorName", this.VendorName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("vendorPn", this.VendorPn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("vendorRev", this.VendorRev);
            if (option == WriteXmlOption.All) w.WriteAttributeString("vendorSn", this.VendorSn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("versionId", this.VersionId);
            if (option == WriteXmlOption.All) w.WriteAttributeString("xcvrCode", this.XcvrCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("xcvrExtId", XmlConvert.ToString(this.XcvrExtId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("xcvrId", XmlConvert.ToString(this.XcvrId));
            // Children are written only after every attribute. XmlWriter rejects attribute writes
            // once element content has started, so moving this call earlier would make the
            // remaining WriteAttributeString calls throw.
            childWriteXml(w, option);
            // Closes the element opened above, after the children, so nested objects sit inside
            // this element's tags.
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be positioned on the start of this object's element. On return it sits
        /// on this element's end tag, or, for an empty element, on its last attribute or on the
        /// element itself. The handle defaults to null and is passed unchanged to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before the attribute loop, because once the reader moves onto
            // an attribute IsEmptyElement reports false. An empty element has no end tag, so
            // reading on would consume the parent's following nodes.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any attribute is parsed and is reused when each child
            // loads below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // The try covers one attribute at a time. A bad value loses only that attribute's
                // typed field and does not stop the attributes after it from loading.
                try
                {
                    // Matching is case-sensitive against the exact names that WriteXml writes. An
                    // attribute spelled "BaseResvd1", for example, falls to the default branch.
                    switch (r.Name)
                    {
                        case "baseResvd1":
                            // "7" becomes 7. "256" exceeds byte range, and "abc" is not a number;
                            // both throw inside XmlConvert.ToByte and are handled by the catch
                            // below.
                            this.baseResvd1 = XmlConvert.ToByte(r.Value);
                            break;
                        case "baseResvd2":
                            this.baseResvd2 = XmlConvert.ToByte(r.Value);
                            break;
                        case "baseResvd3":
                            this.baseResvd3 = XmlConvert.ToByte(r.Value);
                            break;
                        case "baseResvd4":
                            // An attribute present with an empty value is stored as an empty
                            // string, which differs from the null a missing attribute leaves.
                            this.baseResvd4 = r.Value;
                            break;
                        case "brIn100MHz":
                            this.brIn100MHz = XmlConvert.ToByte(r.Value);
                            break;
                        case "brMaxMargin":
                            this.brMaxMargin = XmlConvert.ToByte(r.Value);
                            break;
                        case "brMinMargin":
                            this.brMinMargin = XmlConvert.ToByte(r.Value);
                            break;
                        case "ccex":
                            this.ccex = XmlConvert.ToByte(r.Value);
                            break;
                        case "ccid":
                            this.ccid = XmlConvert.ToByte(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "connectType":
                            this.connectType = XmlConvert.ToByte(r.Value);
                            break;
                        case "dateCode":
                            this.dateCode = r.Value;
                            break;
                        case "description":
                            this.description = r.Value;
                            break;
                        case "diagMonType":
                            this.diagMonType = XmlConvert.ToByte(r.Value);
                            break;
                        case "distIn100mFor9u":
                            this.distIn100mFor9u = XmlConvert.ToByte(r.Value);
                            break;
                        case "distIn10mFor50u":
                            this.distIn10mFor50u = XmlConvert.ToByte(r.Value);
                            break;
                        case "distIn10mFor60u":
                            this.distIn10mFor60u = XmlConvert.ToByte(r.Value);
                            break;
                        case "distIn1mForCu":
                            this.distIn1mForCu = XmlConvert.ToByte(r.Value);
                            break;
                        case "distInKmFor9u":
                            this.distInKmFor9u = XmlConvert.ToByte(r.Value);
                            break;
                        case "dn":
                            // rn's case reads this field. If the rn attribute comes before dn in
                            // the document, dn has not been set yet at that point, so an empty rn
                            // cannot be derived from it.
                            this.dn = r.Value;
                            break;
                        case "encoding":
                            this.encoding = XmlConvert.ToByte(r.Value);
                            break;
                        case "enhOption":
                            this.enhOption = XmlConvert.ToByte(r.Value);
                            break;
                        case "extOption":
                            this.extOption = r.Value;
                            break;
                        case "fCTxType":
                            this.fCTxType = XmlConvert.ToByte(r.Value);
                            break;
                        case "fcotNum":
                            this.fcotNum = XmlConvert.ToByte(r.Value);
                            break;
                        case "fcotStatus":
                            this.fcotStatus = XmlConvert.ToByte(r.Value);
                            break;
                        case "fcotType":
                            this.fcotType = XmlConvert.ToByte(r.Value);
                            break;
                        case "flags":
                            this.flags = r.Value;
                            break;
                        case "gigEthCC":
                            this.gigEthCC = XmlConvert.ToByte(r.Value);
                            break;
                        case "guiCalranexEID":
                            this.guiCalranexEID = r.Value;
                            break;
                        case "guiCalranexPID":
                            this.guiCalranexPID = r.Value;
                            break;
                        case "guiCalranexPN":
                            this.guiCalranexPN = r.Value;
                            break;
                        case "guiName":
                            this.guiName = r.Value;
                            break;
                        case "guiPN":
                            this.guiPN = r.Value;
                            break;
                        case "guiRev":
                            this.guiRev = r.Value;
                            break;
                        case "guiSN":
                            this.guiSN = r.Value;
                            break;
                        case "isFcotPresent":
                            this.isFcotPresent = r.Value;
                            break;
                        case "maxSpeed":
                            // "100000" becomes 100000. A negative or non-numeric value throws and
                            // goes to the catch block.
                            this.maxSpeed = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "minSpeed":
                            this.minSpeed = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "partNumber":
                            this.partNumber = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by dn's last segment. The greedy
                            // pattern matches the longest prefix that ends in a slash outside
                            // balanced square brackets; the d group counts open brackets, and the
                            // conditional rejects any prefix still inside one. Trace:
                            // "sys/phys-[eth1/1]". The prefix "sys/phys-[eth1" is inside a
                            // bracket, so the match stops at "sys/", giving "phys-[eth1/1]". A
                            // non-empty rn is kept verbatim.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", @"") : r.Value;
                            break;
                        case "sff8472Compl":
                            this.sff8472Compl = XmlConvert.ToByte(r.Value);
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "status":
                            // status is an inherited field set like the class's own strings, with
                            // no pattern check.
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "typeName":
                            this.typeName = r.Value;
                            break;
                        case "vendorData":
                            this.vendorData = r.Value;
                            break;
                        case "vendorId":
                            this.vendorId = r.Value;
                            break;
                        case "vendorName":
                            this.vendorName = r.Value;
                            break;
                        case "vendorPn":
                            this.vendorPn = r.Value;
                            break;
                        case "vendorRev":
                            this.vendorRev = r.Value;
                            break;
                        case "vendorSn":
                            this.vendorSn = r.Value;
                            break;
                        case "versionId":
                            this.versionId = r.Value;
                            break;
                        case "xcvrCode":
                            this.xcvrCode = r.Value;
                            break;
                        case "xcvrExtId":
                            this.xcvrExtId = XmlConvert.ToByte(r.Value);
                            break;
                        case "xcvrId":
                            this.xcvrId = XmlConvert.ToByte(r.Value);
                            break;

                        // An unknown attribute is kept under a key that Utils.FirstCharUpper
                        // builds from its name. If Add throws, the catch block assigns through the
                        // indexer instead, so the value is still recorded.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so loading stops once the
            // attributes are done.
            if (empty) return;
            // The first Read moves from the last attribute to the element's first content node.
            while (r.Read())
            {
                // Any end tag reached here is this element's own, because each child's LoadFromXml
                // consumes everything up to and including its own end tag before control returns
                // to this loop.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
              // The object's type is chosen from the child element's name by ClassFactory. The
              // object is added to the list before it loads, so it stays in the list even if its
              // own load throws.
              AciBase _childNode = ClassFactory.CreateObject(r.Name);
              child.Add(_childNode);
              // The recursive call leaves the reader on the child's end tag, so the next Read
              // continues with that child's next sibling.
              _childNode.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the literal "None" whatever dn or the fields hold. String.Format with no
        /// arguments and no braces returns the format string unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        /// <summary>
        /// This holds the same two privilege names that Meta receives, but as a separate,
        /// non-readonly array instance, so changing either one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };

        /// <summary>
        /// The arguments are: property name, XML attribute name, CLR type, version constant, access
        /// kind, two numeric arguments (null here, 0 with 256 or 512 on some strings), a pattern, a
        /// list of named values, and a range list. The XML name must match the literals in WriteXml
        /// and LoadFromXml exactly.
        /// </summary>
        public static readonly AciPropertyMeta BaseResvd1Meta = new AciPropertyMeta("BaseResvd1", "baseResvd1", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BaseResvd2Meta = new AciPropertyMeta("BaseResvd2", "baseResvd2", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BaseResvd3Meta = new AciPropertyMeta("BaseResvd3", "baseResvd3", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern ([0-9]+,?)* matches comma-separated digit runs such as "12,34", and also the
        /// empty string. LoadFromXml does not apply it.
        /// </summary>
        public static readonly AciPropertyMeta BaseResvd4Meta = new AciPropertyMeta("BaseResvd4", "baseResvd4", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BrIn100MHzMeta = new AciPropertyMeta("BrIn100MHz", "brIn100MHz", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BrMaxMarginMeta = new AciPropertyMeta("BrMaxMargin", "brMaxMargin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BrMinMarginMeta = new AciPropertyMeta("BrMinMargin", "brMinMargin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CcexMeta = new AciPropertyMeta("Ccex", "ccex", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CcidMeta = new AciPropertyMeta("Ccid", "ccid", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ConnectTypeMeta = new AciPropertyMeta("ConnectType", "connectType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DateCodeMeta = new AciPropertyMeta("DateCode", "dateCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescriptionMeta = new AciPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DiagMonTypeMeta = new AciPropertyMeta("DiagMonType", "diagMonType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DistIn100mFor9uMeta = new AciPropertyMeta("DistIn100mFor9u", "distIn100mFor9u", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DistIn10mFor50uMeta = new AciPropertyMeta("DistIn10mFor50u", "distIn10mFor50u", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DistIn10mFor60uMeta = new AciPropertyMeta("DistIn10mFor60u", "distIn10mFor60u", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DistIn1mForCuMeta = new AciPropertyMeta("DistIn1mForCu", "distIn1mForCu", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DistInKmFor9uMeta = new AciPropertyMeta("DistInKmFor9u", "distInKmFor9u", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn, Rn and MonPolDn share the same 0 and 256 numeric arguments. The GUI and type-name
        /// strings use 0 and 512 instead.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EncodingMeta = new AciPropertyMeta("Encoding", "encoding", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EnhOptionMeta = new AciPropertyMeta("EnhOption", "enhOption", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExtOptionMeta = new AciPropertyMeta("ExtOption", "extOption", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FCTxTypeMeta = new AciPropertyMeta("FCTxType", "fCTxType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FcotNumMeta = new AciPropertyMeta("FcotNum", "fcotNum", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FcotStatusMeta = new AciPropertyMeta("FcotStatus", "fcotStatus", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FcotTypeMeta = new AciPropertyMeta("FcotType", "fcotType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Flags lists named values such as "ok" and "init-failed". These are metadata only; the
        /// field itself accepts any text.
        /// </summary>
        public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "access-failed", "auth-failed", "checksum-failed", "defaultValue", "delayed-auth-failed", "emphasis-checksum-failed", "eth-compalint-failed", "init-failed", "ok", "ok-auth-success-no-md5", "ok-delayed-auth-success", "ok-no-md5", "sfp-speed-mismatch", "unknown", "unknown-xcvr-type", "vendor-crc-failed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta GigEthCCMeta = new AciPropertyMeta("GigEthCC", "gigEthCC", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta GuiCalranexEIDMeta = new AciPropertyMeta("GuiCalranexEID", "guiCalranexEID", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta GuiCalranexPIDMeta = new AciPropertyMeta("GuiCalranexPID", "guiCalranexPID", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta GuiCalranexPNMeta = new AciPropertyMeta("GuiCalranexPN", "guiCalranexPN", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta GuiNameMeta = new AciPropertyMeta("GuiName", "guiName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta GuiPNMeta = new AciPropertyMeta("GuiPN", "guiPN", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta GuiRevMeta = new AciPropertyMeta("GuiRev", "guiRev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta GuiSNMeta = new AciPropertyMeta("GuiSN", "guiSN", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The listed values include both the "yes"/"no" and "true"/"false" spellings, one reason
        /// the field is stored as a string and not as a bool.
        /// </summary>
        public static readonly AciPropertyMeta IsFcotPresentMeta = new AciPropertyMeta("IsFcotPresent", "isFcotPresent", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MaxSpeedMeta = new AciPropertyMeta("MaxSpeed", "maxSpeed", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MinSpeedMeta = new AciPropertyMeta("MinSpeed", "minSpeed", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a four-digit year, two-digit month, day, hour, minute and second
        /// separated by "-", "T" and ":". A three-digit fraction after a dot and a "+hh:mm" offset
        /// are both optional. The offset group only allows a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is the only property meta that uses Version103n; every other one here uses
        /// Version102j.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PartNumberMeta = new AciPropertyMeta("PartNumber", "partNumber", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta Sff8472ComplMeta = new AciPropertyMeta("Sff8472Compl", "sff8472Compl", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "hw-failure", "inserted", "inserted-initializing", "removed", "unknown" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three
        /// comma-joined tokens from created, modified and deleted. For example, "created,modified"
        /// matches the repeated group once and then the final token; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// These are the transceiver type names recorded for the type attribute. As with the other
        /// lists, LoadFromXml stores whatever text arrives.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cfp", "cfp-100g", "cfp-40g", "defaultValue", "dummy", "qsfp", "sfp", "unknown", "x2", "xfp" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TypeNameMeta = new AciPropertyMeta("TypeName", "typeName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VendorDataMeta = new AciPropertyMeta("VendorData", "vendorData", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VendorIdMeta = new AciPropertyMeta("VendorId", "vendorId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VendorNameMeta = new AciPropertyMeta("VendorName", "vendorName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VendorPnMeta = new AciPropertyMeta("VendorPn", "vendorPn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VendorRevMeta = new AciPropertyMeta("VendorRev", "vendorRev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VendorSnMeta = new AciPropertyMeta("VendorSn", "vendorSn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VersionIdMeta = new AciPropertyMeta("VersionId", "versionId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta XcvrCodeMeta = new AciPropertyMeta("XcvrCode", "xcvrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta XcvrExtIdMeta = new AciPropertyMeta("XcvrExtId", "xcvrExtId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta XcvrIdMeta = new AciPropertyMeta("XcvrId", "xcvrId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The arguments give the class name, the element name that WriteXml uses by default, the
        /// string "fcot", the version and the access kind, followed by three related class names,
        /// the same privileges as AccessPrivilege, and the property metas. The property metas are
        /// in the same alphabetical order WriteXml uses; childAction has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EthpmFcot", "ethpmFcot", "fcot", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { BaseResvd1Meta,BaseResvd2Meta,BaseResvd3Meta,BaseResvd4Meta,BrIn100MHzMeta,BrMaxMarginMeta,BrMinMarginMeta,CcexMeta,CcidMeta,ConnectTypeMeta,DateCodeMeta,DescriptionMeta,DiagMonTypeMeta,DistIn100mFor9uMeta,DistIn10mFor50uMeta,DistIn10mFor60uMeta,DistIn1mForCuMeta,DistInKmFor9uMeta,DnMeta,EncodingMeta,EnhOptionMeta,ExtOptionMeta,FCTxTypeMeta,FcotNumMeta,FcotStatusMeta,FcotTypeMeta,FlagsMeta,GigEthCCMeta,GuiCalranexEIDMeta,GuiCalranexPIDMeta,GuiCalranexPNMeta,GuiNameMeta,GuiPNMeta,GuiRevMeta,GuiSNMeta,IsFcotPresentMeta,MaxSpeedMeta,MinSpeedMeta,ModTsMeta,MonPolDnMeta,PartNumberMeta,RnMeta,Sff8472ComplMeta,StateMeta,StatusMeta,TypeMeta,TypeNameMeta,VendorDataMeta,VendorIdMeta,VendorNameMeta,VendorPnMeta,VendorRevMeta,VendorSnMeta,VersionIdMeta,XcvrCodeMeta,XcvrExtIdMeta,XcvrIdMeta });
    }

}
