using System.Collections.Generic;

namespace Calranex.Aci {
    /// <summary>
    /// A __managed object__ class for managing __DhcptlvpolUInt64__ ACI Managed Object(MO).
    /// </summary>
    public class DhcptlvpolUInt64 : ManagedObject {
        /// <summary>
        /// Fields are filled only by LoadFromXml; no property setter writes them, so a caller-built
        /// instance keeps type defaults (0 or null) until loaded.
        /// </summary>
        private string childAction;
        private ushort code;
        private string lcOwn;
        private string modTs;
        private ulong value;

        /// <summary>
        /// uses bitmask to display which property is set
        /// </summary>
        private const uint FLD_MASK0 = ((1 << 0) | (1 << 1) | (1 << 2) | (1 << 3));

        /// <summary>
        /// Declared but not read or written anywhere in this class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// If You create an instance of __DhcptlvpolUInt64__ class without parent ManagedObject instance, 
        /// the mo is only used as a container for further query, it can not be used to config  ACI.
        /// </summary>
        public DhcptlvpolUInt64() {
        }


        /// <summary>
        /// Use this constructor to create the Mo under a parent Mo.
        /// 
        /// Parameters:
        /// * pMo, this is the parent Mo which will contain this Mo.
        /// </summary>
        public DhcptlvpolUInt64(ManagedObject pMo) {
            // The parent is set before the object is registered with it, so the parent sees a
            // child whose parent link is already in place.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// if a Mo class is created/populated by loadXmlNode, it should call this function to support write operation to ACI.
        /// </summary>
        public override void MarkDirty() {
            // Marks every tracked field as dirty, so a later WriteXml with WriteXmlOption.Dirty
            // passes the IsDirty check instead of returning without output.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Childaction is used in ACI post xml to indicate a child mo should have specific action, like delete.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        /// <summary>
        /// The DHCP option code.
        /// </summary>
        public ushort Code {
            get { return this.code; }
        }
        
        /// <summary>
        /// The local ownership status of this managed object.
        /// </summary>
        public string LcOwn {
            get { return this.lcOwn; }
        }
        
        /// <summary>
        /// The last modified timestamp of this managed object.
        /// </summary>
        public string ModTs {
            get { return this.modTs; }
        }

        /// <summary>
        /// The value of the option.
        /// </summary>
        public ulong Value {
            get { return this.value; }
        }

        // Method to add child to parent.
        public void AddChild(ManagedObject mo) {
            // The cast only widens the type; the child is appended after any children read by
            // LoadFromXml, so write order follows insertion order.
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcptlvpolUInt64", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, not even an empty element, and
            // its children are not visited.
            if (option == WriteXmlOption.Dirty) if (!IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes are written only under All. A dirty object written with Dirty therefore
            // produces a bare element with just its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("code", System.Xml.XmlConvert.ToString(this.code));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // When rn is empty but dn is set, rn is rebuilt from the text after the last slash,
            // because the pattern strips everything up to it. For example, dn
            // "a/b/uint64-60-val-300" gives rn "uint64-60-val-300".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("value", System.Xml.XmlConvert.ToString(this.value));

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // This must be read while the reader is still on the element. Once MoveToNextAttribute
            // has moved it onto an attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are handled in document order, so the rn fallback can use dn only if dn
            // came earlier in the element.
            while (r.MoveToNextAttribute())
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "code":
                            // The code is 16-bit here even though the value is 64-bit. Text above
                            // 65535 throws and is kept in xtraProperty by the catch below.
                            this.code = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        
                        case "rn":
                            // An empty rn is derived from dn as in WriteXml. If dn is also empty
                            // or not read yet, rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        case "value":
                            // Text that is not a 64-bit unsigned number, such as a negative number
                            // or text with letters, throws and is caught below.
                            this.value = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased, for example "fooBar" becomes "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // A value that fails to parse lands here, and the typed field keeps its
                    // previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // A self-closing element has no children and no end tag to read up to, so the child
            // loop must not run.
            if (isEmpty)
                return;
            // Stops at this element's own end tag. Each nested child consumes its own subtree, so
            // the EndElement seen here belongs to this element.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    // The element name picks the concrete class, so any child type the factory
                    // knows is accepted.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn() {
            // Produces the naming form declared in Meta, "uint64-{code}-val-{value}". For example,
            // code 60 and value 5000000000 give "uint64-60-val-5000000000".
            return string.Format("uint64-{0}-val-{1}", this.code.ToString(), this.value.ToString());
        }

        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// This class defined 2 access privileges.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "access-protocol-l3",
            "admin",
        };

        /// <summary>
        /// Meta information for Mo class __DhcptlvpolUInt64__ property __code.
        /// 
        /// Constants for property Code:
        /// </summary>
        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code",// name
"code",// nameCamel
typeof(ushort),// PropertyType
_VersionMeta.Version102j,// VersionMeta
AciPropertyMeta.AccessType.Naming,// AccessType
null,// minValue
null,// maxValue
null,// regex
new string []{
},// defaultValueList
new string[] {"0-4294967295"});// rangeList

        /// <summary>
        /// Meta information for Mo class __DhcptlvpolUInt64__ property __dn.
        /// 
        /// Constants for property Dn:
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",// name
"dn",// nameCamel
typeof(string),// PropertyType
_VersionMeta.Version102j,// VersionMeta
AciPropertyMeta.AccessType.ReadOnly,// AccessType
0,// minValue
256,// maxValue
null,// regex
new string []{
},// defaultValueList
new string[] {"0-4294967295"});// rangeList

        /// <summary>
        /// Meta information for Mo class __DhcptlvpolUInt64__ property __LcOwn.
        /// 
        /// Constants for property LcOwn:
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",// name
"lcOwn",// nameCamel
typeof(string),// PropertyType
_VersionMeta.Version102j,// VersionMeta
AciPropertyMeta.AccessType.ReadOnly,// AccessType
null,// minValue
null,// maxValue
null,// regex
new string []{
"defaultValue",
"implicit",
"local",
"policy",
"replica",
"resolveOnBehalf",
},// defaultValueList
new string[] {"0-4294967295"});// rangeList

        /// <summary>
        /// Meta information for Mo class __DhcptlvpolUInt64__ property __ModTs.
        /// 
        /// Constants for property ModTs:
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",// name
"modTs",// nameCamel
typeof(string),// PropertyType
_VersionMeta.Version102j,// VersionMeta
AciPropertyMeta.AccessType.ReadOnly,// AccessType
null,// minValue
null,// maxValue
"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",// regex
new string []{
"defaultValue",
"never",
},// defaultValueList
new string[] {"0-4294967295"});// rangeList

        /// <summary>
        /// Meta information for Mo class __DhcptlvpolUInt64__ property __rn__.
        /// 
        /// Constants for property Rn:
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",// name
"rn",// nameCamel
typeof(string),// PropertyType
_VersionMeta.Version102j,// VersionMeta
AciPropertyMeta.AccessType.ReadOnly,// AccessType
0,// minValue
256,// maxValue
null,// regex
new string []{
},// defaultValueList
new string[] {"0-4294967295"});// rangeList

        /// <summary>
        /// Meta information for Mo class __DhcptlvpolUInt64__ property __Status.
        /// 
        /// Constants for property Status:
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",// name
"status",// nameCamel
typeof(string),// PropertyType
_VersionMeta.Version102j,// VersionMeta
AciPropertyMeta.AccessType.ReadWrite,// AccessType
null,// minValue
null,// maxValue
"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",// regex
new string []{
},// defaultValueList
new string[] {"0-4294967295"});// rangeList

        /// <summary>
        /// Meta information for Mo class __DhcptlvpolUInt64__ property __value.
        /// 
        /// Constants for property Value:
        /// </summary>
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value",// name
"value",// nameCamel
typeof(ulong),// PropertyType
_VersionMeta.Version102j,// VersionMeta
AciPropertyMeta.AccessType.Naming,// AccessType
null,// minValue
null,// maxValue
null,// regex
new string []{
},// defaultValueList
new string[] {"0-4294967295"});// rangeList
        /// <summary>
        /// Code and value are the Naming properties that MakeRn combines into the rn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcptlvpolUInt64",// name
"dhcptlvpolUInt64",// nameCamel
"uint64-{code}-val-{value}",// rn format
_VersionMeta.Version102j,// VersionMeta
AciMoMeta.AccessType.OutputOnly,// AccessType
new string[] {},// scope
new string[] {"access-protocol-l3","admin",},// access privilege
new AciPropertyMeta[] {CodeMeta,DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,ValueMeta});}
}
