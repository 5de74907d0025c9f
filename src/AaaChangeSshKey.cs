using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Update the SSH key for a user
    /// </summary>
    public class AaaChangeSshKey : ManagedObject {
        /// <summary>
        /// Creates an unattached object; the parent link and the dn are left unset until set
        /// elsewhere or loaded from XML.
        /// </summary>
        public AaaChangeSshKey() {}

        /// <summary>
        /// Links this object to pMo and adds it to pMo's children, so a single call attaches it in
        /// both directions.
        /// </summary>
        public AaaChangeSshKey(ManagedObject pMo) {
            SetParentManagedObject( pMo);
            pMo.AddManagedObject( this);
        }
        /// <summary>
        /// Sets every bit covered by FLD_MASK0, so each tracked field counts as changed.
        /// </summary>
        public override void MarkDirty() { 
            dirtyMask0 = FLD_MASK0;
        }

#region "CONSTANTS"

#endregion "CONSTANTS"

#region "BINDING PROPERTIES"

        // Access Privileges
        public static string[] AccessPrivilege = new string[] { "admin"};
        private string childAction;
        /// <summary>
        ///  Access Type: ReadWrite; Property Type: String; MAX LENGTH is "-9999999999999999";  Default Value is "null"
        /// </summary>
        public string Data {
            get {
                return data;
            }
        }
        /// <summary>
        /// No length bounds and no format pattern are given, so the key text is not checked here.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        ///  Access Type: ReadOnly; Property Type: String; Property write will have no effect as access is "Read Only". MAX LENGTH is "256";   
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        ///  Access Type: ReadOnly; Property Type: String; Property write will have no effect as access is "Read Only".  ;   
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});

        /// <summary>
        ///  Access Type: ReadOnly; Property Type: Timestamp; Property write will have no effect as access is "Read Only". MAX LENGTH is "256";  Default Value is "never"
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        /// <summary>
        /// Accepts values such as "2016-01-31T12:05:09.123+00:00". Milliseconds and the offset are
        /// optional, and only a "+" offset matches. The listed constants "defaultValue" and "never"
        /// are accepted besides the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});

        private string modTs;
        /// <summary>
        ///  Access Type: ReadWrite; Property Type: String; MAX LENGTH is "16";  Default Value is "null"
        /// </summary>
        public string Name {
            get {
                return name;
            }
        }
        /// <summary>
        /// Allows 0 to 16 characters from letters, digits, '-', '.', ':' and '_'. UserNameMeta uses
        /// the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        ///  Access Type: ReadOnly; Property Type: String; Property write will have no effect as access is "Read Only". MAX LENGTH is "256";   
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        ///  Access Type: ReadWrite; Property Type: Enum; MAX LENGTH is "39"; Allowed values: "created", "modified", "deleted"; Permitted value format in regex: "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}";  Default Value is "null"
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        ///  Access Type: ReadWrite; Property Type: String; MAX LENGTH is "16";  Default Value is "null"
        /// </summary>
        public string UserName {
            get {
                return userName;
            }
        }
        public static readonly AciPropertyMeta UserNameMeta = new AciPropertyMeta("UserName", "userName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295"});


#endregion "BINDING PROPERTIES"

#region "CONTAINMENT ENUMS"

#endregion "CONTAINMENT ENUMS"

#region "CONSTRUCTOR EXTERNAL CONTAINMENTS"

#endregion "CONSTRUCTOR EXTERNAL CONTAINMENTS"


#region "SUPPORTED CLASSES"

#endregion "SUPPORTED CLASSES"

#region "META CREATE"
        /// <summary>
        /// The class is OutputOnly and needs the "admin" privilege. Its fixed rn is "changesshkey".
        /// The property list must stay in step with the attributes handled in WriteXml and
        /// LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaChangeSshKey", "aaaChangeSshKey", "changesshkey", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin"}, new AciPropertyMeta[] { DataMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UserNameMeta});
#endregion "META CREATE"


        private string data;
        private string lcOwn;
        private string name;
        private string userName;
        ///<summary>
        ///Add non-contained child-mos explicitly using AddChild API
        ///</summary>
        public void AddChild( ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not an AciBase.
            child.Add( (AciBase)mo);
        }
        /// <summary>
        /// Four low bits; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
#region "Property Accessors"
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
#endregion "Property Accessors"

#region "WRITEXML"
        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "aaaChangeSshKey", option);
        }

        /// <summary>
        /// With Dirty, an unchanged object writes nothing at all. A changed one writes the element
        /// and its children but no attributes, because every attribute is written only for All.
        /// </summary>
        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Start of element
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("data", this.data);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All) {
                // When rn is unset but dn is known, rn is taken as the text after the last '/'.
                // For example, dn "uni/userext/changesshkey" gives rn "changesshkey".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("userName", this.userName);
            }

            // Children are written inside this element, after its attributes.
            childWriteXml( w, option);
            // End of element
            w.WriteEndElement();
        }

#endregion "WRITEXML"

#region "LOADXML"
        public override void LoadFromXml( XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving onto the attributes. Once the reader sits on an
            // attribute, IsEmptyElement no longer reports the element's state.
            bool isEmpty = r.IsEmptyElement;
            SetHandle( Acihandle); // Set the handle 
            // Attributes.
            while( r.MoveToNextAttribute()) {
                try {
                    switch( r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "data":
                            this.data = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            continue;
                        case "modTs":
                            this.modTs = r.Value;
                            continue;
                        case "name":
                            this.name = r.Value;
                            continue;
                        case "rn":
                            // Deriving rn from dn only works if dn was read first, so it depends
                            // on the attribute order in the input.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        case "userName":
                            this.userName = r.Value;
                            continue;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // capitalized, for example "fooBar" becomes "FooBar".
                            this.xtraProperty.Add( Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // unknow or invalid attribute
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it.
            if (isEmpty) {
                return;
            }
            // Next loop processes the start and end element for this element.
            while( r.Read()) {
                // Each child consumes its own subtree, so the first end tag reached here closes
                // this element.
                if( r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the class. The child is added before it loads, so it
                // stays in the list even if loading throws.
                AciBase childBase = (AciBase) ClassFactory.CreateObject( r.Name);
                 child.Add( childBase);
                 childBase.LoadFromXml( r, Acihandle);
            }
        }

#endregion "LOADXML"

#region "RN CREATION"
        public override string MakeRn() {
            return "changesshkey";
        }
#endregion "RN CREATION"

#region "PARENT DN CREATION"
        public string MakePDn() {
            // string.Format with no arguments returns the literal "None" unchanged.
            return string.Format("None");
        }
#endregion "PARENT DN CREATION"
    }
}
