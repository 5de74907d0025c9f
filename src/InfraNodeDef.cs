/*
 * Holds one node definition as plain string fields and moves it to and from an infraNodeDef XML
 * element, where each field is an attribute and each nested element becomes a child object.
 * LoadFromXml copies known attributes into fields and keeps unknown or failing ones in
 * xtraProperty. It then builds every child element through ClassFactory and hands it the same
 * reader and handle. WriteXml emits the attributes and leaves the children to the base class,
 * while MakeRn derives the relative name from id. The static metas record each property's access
 * type, pattern and listed values, and Meta gathers them for the class.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Node definition
    /// 相似目录: nodedef
    /// 元目录名： infraNodeDef
    /// RN格式：  nodedef-{id}
    /// 访问权限:  admin
    /// </summary>
    
    public partial class InfraNodeDef : ManagedObject {

        /// <summary>
        /// The fields below hold the raw attribute text read in LoadFromXml and are exposed through
        /// get-only properties; nothing here checks them against the metas further down.
        /// </summary>
        private string childAction; //  childAction
        private string descr; //  descr
        private string id; //  id
        private string lcOwn; //  lcOwn
        private string modTs; //  modTs
        private string name; //  name
    
        private const uint FLD_MASK0 = (uint)0x0000000fu; // (descr|id|lcOwn|name)
        
        /// <summary>
        /// 默认的构造函数
        /// </summary>

        public InfraNodeDef() {
            
        }

        /// <summary>
        /// Sets the parent reference first and then asks pMo to add this object, so pMo must not be
        /// null.
        /// </summary>
        public InfraNodeDef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than OR-ing, so any bits set earlier are replaced by FLD_MASK0, which
            // is 0x0f, binary 1111.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Being protected internal, this getter is visible inside the assembly and to subclasses
        /// elsewhere.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                 return childAction;
            }
        } 

        public string Descr
        {
            get { 
                 return descr;
            }
        } 

        public string Id
        {
            get { 
                 return id;
            }
        }

        public string LcOwn
        {
            get { 
                 return lcOwn;
            }
        } 

        public string ModTs
        {
            get { 
                 return modTs;
            }
        } 

        public string Name
        {
            get { 
                 return name;
            }
        } 

        /// <summary>
        /// Add child ManagedObject
        /// </summary>
        public  void AddChild(ManagedObject mo) 
        {
            // mo is appended as given, with no null or duplicate check, and unlike the constructor
            // that takes a parent, no parent link is set here.
            child.Add(mo);
        } 

        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // The default element name is the same XML name that Meta gives the class.
            WriteXml(w, "infraNodeDef", option);
        }

        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Under the Dirty option a clean object writes nothing at all: no element and no
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            // Every attribute below is gated on WriteXmlOption.All, so any other option writes a
            // bare element that holds only the child output.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", this.id);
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

            // When rn is empty but dn is set, rn is taken as everything after the last slash of
            // dn. For example, a dn of "uni/a/nodedef-5" gives "nodedef-5".
            if (option == WriteXmlOption.All) {
                    // Square brackets are counted with the balancing group d, so a slash inside
                    // brackets is not a split point: "uni/a/b-[c/d]" gives "b-[c/d]". A dn with no
                    // slash outside brackets does not match and is written whole.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written after all attributes and before the end tag, and childWriteXml
            // receives the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is saved before the attribute loop because IsEmptyElement reads false once the
            // reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            // The handle, null by default, is stored and reused for every child loaded below.
            base.SetHandle(Acihandle);
             while(r.MoveToNextAttribute()) {
                // Any exception from an assignment is caught and the raw value goes to
                // xtraProperty instead, so one bad attribute does not abort the load.
                try {
                    // Names match case-sensitively, so "Descr" falls through to the default case.
                    switch(r.Name) {

                        case "childAction":
                                this.childAction = r.Value;
                                    break;

                        case "descr":
                                this.descr = r.Value;
                                    break;

                        case "dn":
                                this.dn = r.Value;
                                    break;

                        case "id":
                                this.id = r.Value;
                                    break;

                        case "lcOwn":
                                this.lcOwn = r.Value;
                                    break;

                        case "modTs":
                                this.modTs = r.Value;
                                    break;

                        case "name":
                                this.name = r.Value;
                                    break;

                        case "rn":
                                // The dn fallback works only if the dn attribute came before rn.
                                // Otherwise this.dn is still unset and the empty value is kept.
                                // With dn "uni/a/nodedef-5" and rn "" the result is "nodedef-5".
                                this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                    break;

                        case "status":
                                this.status = r.Value;
                                    break;

                        default:
                                // Attributes without a case of their own are kept in xtraProperty,
                                // under the key that Utils.FirstCharUpper returns, rather than
                                // dropped.
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                                break;
                    }
                } catch {
                    /*原因是load 时手动插入一些xml 属性， 返回的xml 没有这个属性， 尝试赋值失败*/
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }    
            }
            // A self-closing element has no children and no end tag, and reading on would consume
            // nodes that belong to the parent.
            if (empty) return;

            // The first end tag seen is this element's own, provided each child's LoadFromXml
            // reads through its own end tag as this one does. Text and other non-element nodes are
            // skipped.
            while(r.Read()) {
                if (XmlNodeType.EndElement == r.NodeType) break;
                if (XmlNodeType.Element != r.NodeType) continue;
                // The element name selects the child type, and the child joins the list before its
                // own load starts.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                base.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        // 获取rn

        public override string MakeRn() {
           var pathItems = new List<string>();
           string rn;

            // With id "101" this gives "nodedef-101". A null id is formatted as empty and gives
            // "nodedef-".
            pathItems.Add(string.Format(@"nodedef-{0}",this.id));


           // A single item is joined with no slash, so the result is that item unchanged.
           rn = string.Join("/", pathItems.ToArray());
           return rn;
        }

        public string MakePDn() {
            // Always returns the literal "None", since the format string has no placeholders.
            return String.Format(@"None");
        }

        /// <summary>
        /// Holds the same single privilege, "admin", that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = {
                  "admin",
};

        /// <summary>
        /// descr admits up to 128 characters drawn from letters, digits, space and the listed
        /// punctuation, and its min and max are null.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
                  "Descr", // Name
                  "descr",
                  typeof(string),
                  _VersionMeta.Version102j,
                  AciPropertyMeta.AccessType.ReadWrite,  // 属性的访问类型
                  null, // min
                  null, // max
                  @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
new string[0],
new[] {"0-4294967295"}
        );

        /// <summary>
        /// dn and rn are both ReadOnly, bounded 0 to 256, and have no pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                  "Dn", // Name
                  "dn",
                  typeof(string),
                  _VersionMeta.Version102j,
                  AciPropertyMeta.AccessType.ReadOnly,  // 属性的访问类型
                  0, // min
                  256, // max
                  null, // 模式匹配
new string[0],
new[] {"0-4294967295"}
        );

        /// <summary>
        /// id is the only Naming property here and the one MakeRn builds from. Its range is
        /// "1-16000" instead of the full 0 to 4294967295 used by the others.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
                  "Id", // Name
                  "id",
                  typeof(string),
                  _VersionMeta.Version102j,
                  AciPropertyMeta.AccessType.Naming,  // 属性的访问类型
                  null, // min
                  null, // max
                  null, // 模式匹配
new[] {"defaultValue"},
new[] {"1-16000"}
        );

        /// <summary>
        /// lcOwn has six listed words and no pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                  "LcOwn", // Name
                  "lcOwn",
                  typeof(string),
                  _VersionMeta.Version102j,
                  AciPropertyMeta.AccessType.ReadOnly,  // 属性的访问类型
                  null, // min
                  null, // max
                  null, // 模式匹配
new[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
new[] {"0-4294967295"}
        );

        /// <summary>
        /// modTs takes a four-digit year, month 01 to 12, a day, 'T', hour 00 to 23, minutes and
        /// seconds. An optional three-digit fraction and an optional plus-sign offset may follow.
        /// "never" is also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                  "ModTs", // Name
                  "modTs",
                  typeof(string),
                  _VersionMeta.Version102j,
                  AciPropertyMeta.AccessType.ReadOnly,  // 属性的访问类型
                  null, // min
                  null, // max
                  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
new[] {"defaultValue", "never"},
new[] {"0-4294967295"}
        );

        /// <summary>
        /// name is ReadWrite here and may be empty, holding up to 64 letters, digits, hyphens,
        /// dots, colons or underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
                  "Name", // Name
                  "name",
                  typeof(string),
                  _VersionMeta.Version102j,
                  AciPropertyMeta.AccessType.ReadWrite,  // 属性的访问类型
                  null, // min
                  null, // max
                  @"[\-\.:_a-zA-Z0-9]{0,64}",
new string[0],
new[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                  "Rn", // Name
                  "rn",
                  typeof(string),
                  _VersionMeta.Version102j,
                  AciPropertyMeta.AccessType.ReadOnly,  // 属性的访问类型
                  0, // min
                  256, // max
                  null, // 模式匹配
new string[0],
new[] {"0-4294967295"}
        );

        /// <summary>
        /// status takes up to three of created, modified and deleted joined by commas, such as
        /// "created,modified", and the empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                  "Status", // Name
                  "status",
                  typeof(string),
                  _VersionMeta.Version102j,
                  AciPropertyMeta.AccessType.ReadWrite,  // 属性的访问类型
                  null, // min
                  null, // max
                  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
new string[0],
new[] {"0-4294967295"}
        );

        /// <summary>
        /// Meta binds the class name, the XML name and the "nodedef-{id}" format to the eight
        /// property metas, whose array positions the trailing numbers mark. Its access type is
        /// OutputOnly and the list labelled 父类list is empty.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                  "InfraNodeDef", // 类名
                  "infraNodeDef",
                  "nodedef-{id}",
                  _VersionMeta.Version102j,
                  AciMoMeta.AccessType.OutputOnly, // 权限
				  new string[0], // 父类list
				  new[] {"admin"}, // 访问权限
                  new[] {
                  DescrMeta,   // 0 
                  DnMeta,   // 1 
                  IdMeta,   // 2 
                  LcOwnMeta,   // 3 
                  ModTsMeta,   // 4 
                  NameMeta,   // 5 
                  RnMeta,   // 6 
                  StatusMeta,   // 7 
                }
    );


    }
}
