/*
 * Holds one node label definition as string fields and converts it to and from an infraNodeLblDef
 * XML element, with each field as an attribute and each nested element as a child object.
 * LoadFromXml copies known attributes into fields and keeps unknown or failing ones in
 * xtraProperty. It then creates every child element through ClassFactory and loads it from the
 * same reader with the same handle. WriteXml writes attributes only under the All option and
 * leaves children to the base class. MakeRn forms the relative name from name, which NameMeta
 * marks as the naming property, and the static metas and Meta describe each property's access,
 * pattern and listed values.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Node Label Definition
    /// 相似目录: nlbldef
    /// 元目录名： infraNodeLblDef
    /// RN格式：  nlbl-{name}
    /// 访问权限:  admin
    /// </summary>
    
    public partial class InfraNodeLblDef : ManagedObject {

        /// <summary>
        /// Each field holds the raw attribute text from LoadFromXml and is exposed through a
        /// get-only property; nothing here converts the values or checks them against the metas
        /// below.
        /// </summary>
        private string childAction; //  childAction
        private string descr; //  descr
        private string lcOwn; //  lcOwn
        private string modTs; //  modTs
        private string name; //  name
        private string ownerKey; //  ownerKey
        private string ownerTag; //  ownerTag
        private string tag; //  tag
    
        private const uint FLD_MASK0 = (uint)0x0000000fu; // (descr|lcOwn|name|tag)
        
        /// <summary>
        /// 默认的构造函数
        /// </summary>

        public InfraNodeLblDef() {
            
        }

        /// <summary>
        /// The parent reference is set first and then pMo is asked to add this object, so pMo must
        /// not be null.
        /// </summary>
        public InfraNodeLblDef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // This replaces the whole mask with FLD_MASK0, 0x0f or binary 1111, instead of OR-ing
            // into bits set earlier.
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

        public string OwnerKey
        {
            get { 
                 return ownerKey;
            }
        } 

        public string OwnerTag
        {
            get { 
                 return ownerTag;
            }
        } 

        public string Tag
        {
            get { 
                 return tag;
            }
        } 

        /// <summary>
        /// Add child ManagedObject
        /// </summary>
        public  void AddChild(ManagedObject mo) 
        {
            // mo is appended as given, with no null or duplicate check, and no parent link is set,
            // unlike the constructor that takes a parent.
            child.Add(mo);
        } 

        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // The default element name matches the XML name given to Meta.
            WriteXml(w, "infraNodeLblDef", option);
        }

        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Under the Dirty option a clean object emits nothing, children included.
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
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }

            if (option == WriteXmlOption.All) {
                    // When rn is empty but dn is set, rn is taken from dn by stripping everything
                    // up to the last slash outside square brackets, which the balancing group d
                    // tracks. "uni/a/nlbl-x" gives "nlbl-x", "uni/a/b-[c/d]" gives "b-[c/d]", and
                    // a dn with no such slash is written whole.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tag", this.tag);
            }

            // Children follow every attribute and precede the end tag, and childWriteXml receives
            // the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is saved before moving onto attributes, since IsEmptyElement reads false once
            // the reader is on an attribute node.
            bool empty = r.IsEmptyElement;
            // The handle, null by default, is stored and reused for every child loaded below.
            base.SetHandle(Acihandle);
             while(r.MoveToNextAttribute()) {
                // Any exception from an assignment is caught and the raw value goes to
                // xtraProperty instead, so one bad attribute does not abort the load.
                try {
                    // Names match case-sensitively, so "ownerkey" falls through to the default
                    // case.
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

                        case "lcOwn":
                                this.lcOwn = r.Value;
                                    break;

                        case "modTs":
                                this.modTs = r.Value;
                                    break;

                        case "name":
                                this.name = r.Value;
                                    break;

                        case "ownerKey":
                                this.ownerKey = r.Value;
                                    break;

                        case "ownerTag":
                                this.ownerTag = r.Value;
                                    break;

                        case "rn":
                                // The dn fallback works only if dn preceded rn among the
                                // attributes. Otherwise this.dn is still unset and the empty rn is
                                // kept as is. With dn "uni/a/nlbl-x" and rn "" the result is
                                // "nlbl-x".
                                this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                    break;

                        case "status":
                                this.status = r.Value;
                                    break;

                        case "tag":
                                this.tag = r.Value;
                                    break;

                        default:
                                // Unrecognized attributes are kept in xtraProperty, under the key
                                // that Utils.FirstCharUpper returns, rather than dropped.
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                                break;
                    }
                } catch {
                    /*原因是load 时手动插入一些xml 属性， 返回的xml 没有这个属性， 尝试赋值失败*/
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }    
            }
            // A self-closing element has no children and no end tag, and reading further would
            // consume nodes that belong to the parent.
            if (empty) return;

            while(r.Read()) {
                // The first end tag seen is this element's own, provided each child's LoadFromXml
                // reads through its own end tag as this one does. Text and other non-element nodes
                // are skipped.
                if (XmlNodeType.EndElement == r.NodeType) break;
                if (XmlNodeType.Element != r.NodeType) continue;
                // The element name selects the child type, and the child joins the list before its
                // own load starts, so it stays listed even if that load throws.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                base.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        // 获取rn

        public override string MakeRn() {
           var pathItems = new List<string>();
           string rn;

            // With name "leaf1" this yields "nlbl-leaf1", and a null name is formatted as empty,
            // yielding "nlbl-".
            pathItems.Add(string.Format(@"nlbl-{0}",this.name));


           // A single item is joined with no slash, so the result is that item unchanged.
           rn = string.Join("/", pathItems.ToArray());
           return rn;
        }

        public string MakePDn() {
            // Always the literal "None", since the format string has no placeholders.
            return String.Format(@"None");
        }

        /// <summary>
        /// Holds the same single privilege, "admin", that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = {
                  "admin",
};

        /// <summary>
        /// descr admits up to 128 characters from letters, digits, space and the listed
        /// punctuation, with null min and max. Like most metas here, its range is the full 0 to
        /// 4294967295.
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
        /// dn and rn are both ReadOnly, bounded 0 to 256, and carry no pattern.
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
        /// name is the only Naming property here and feeds MakeRn and the "nlbl-{name}" format. Its
        /// pattern needs at least one character, so an empty name, which MakeRn would turn into
        /// "nlbl-", does not fit it.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
                  "Name", // Name
                  "name",
                  typeof(string),
                  _VersionMeta.Version102j,
                  AciPropertyMeta.AccessType.Naming,  // 属性的访问类型
                  null, // min
                  null, // max
                  @"[\-\.:_a-zA-Z0-9]{1,64}",
new string[0],
new[] {"0-4294967295"}
        );

        /// <summary>
        /// ownerKey is ReadWrite and takes 0 to 128 characters from the same set as descr.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
                  "OwnerKey", // Name
                  "ownerKey",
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
        /// ownerTag uses that same character set but allows only 0 to 64 characters.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
                  "OwnerTag", // Name
                  "ownerTag",
                  typeof(string),
                  _VersionMeta.Version102j,
                  AciPropertyMeta.AccessType.ReadWrite,  // 属性的访问类型
                  null, // min
                  null, // max
                  @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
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
        /// tag has no pattern. Its listed values are hyphenated color names, running from
        /// "alice-blue" to "yellow-green".
        /// </summary>
        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta(
                  "Tag", // Name
                  "tag",
                  typeof(string),
                  _VersionMeta.Version102j,
                  AciPropertyMeta.AccessType.ReadWrite,  // 属性的访问类型
                  null, // min
                  null, // max
                  null, // 模式匹配
new[] {"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green"},
new[] {"0-4294967295"}
        );

        /// <summary>
        /// Meta binds the class name, the XML name and the "nlbl-{name}" format to the ten property
        /// metas, whose array positions the trailing numbers mark. Its access type is OutputOnly,
        /// and the list labelled 父类list holds two names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                  "InfraNodeLblDef", // 类名
                  "infraNodeLblDef",
                  "nlbl-{name}",
                  _VersionMeta.Version102j,
                  AciMoMeta.AccessType.OutputOnly, // 权限
				  new[] {"FaultDelegate", "InfraIfLblDef"}, // 父类list
				  new[] {"admin"}, // 访问权限
                  new[] {
                  DescrMeta,   // 0 
                  DnMeta,   // 1 
                  LcOwnMeta,   // 2 
                  ModTsMeta,   // 3 
                  NameMeta,   // 4 
                  OwnerKeyMeta,   // 5 
                  OwnerTagMeta,   // 6 
                  RnMeta,   // 7 
                  StatusMeta,   // 8 
                  TagMeta,   // 9 
                }
    );


    }
}
