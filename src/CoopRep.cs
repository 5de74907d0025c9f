/*
 * Models a report object that is read from and written back to XML under the element name coopRep.
 * None of its properties has a setter, so every field gets its value only from LoadFromXml.
 * Loading copies known attributes into fields, keeps unknown ones in xtraProperty, and builds any
 * child elements through ClassFactory. WriteXml emits the attributes only when the option is All,
 * then the children. The meta objects describe each property and name the object rep-{type}, which
 * MakeRn follows.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class CoopRep : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Naming property of this class. Meta lists its known values, such as "vtep" or "leaf".
        /// </summary>
        private string type;
        /// <summary>
        /// Covers bits 0x1 through 0x8 only. This class defines no field-level dirty bits of its
        /// own.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU; //15

        public CoopRep()
        : base()
        {
        }

        /// <summary>
        /// Sets the parent reference and adds itself to the parent's list, so the object is linked
        /// in both directions.
        /// </summary>
        public CoopRep(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask with bits 0x1 through 0x8, which makes IsDirty-based checks see the
        /// object as changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// [LOCAL] Children Action.
        /// Oper 	MIT+RW 	CoopAction
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// [LOCAL] Description.
        /// Oper 	MIT+R	[ !#%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
        }

        /// <summary>
        /// [LOCAL] None
        /// Oper 	MIT+R	defaultValue, implicit, local, policy, replica, resolveOnBehalf
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// [LOCAL] None
        /// Oper 	MIT+R	([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]){3})?(\+([0-5][0-9]):([0-5][0-9]))?
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// [LOCAL] None
        /// Oper 	MIT+R	[\-\.:_a-zA-Z0-9]{0,64}
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// [INEITHER] None
        /// Oper 	MIT+	anycast, ctx, defaultValue, ep, extrtr, leaf, mgrpmbr, mrouter, oracle, svcnode, vpc, vtep
        /// </summary>
        public string Type
        {
            get
            {
                return type;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixes the element name to coopRep, then uses the general overload.
            WriteXml( w, "coopRep", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing, and its children are skipped as
            // well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // Every attribute here is guarded by option == All. A Dirty write of a changed object
            // therefore emits the element with no attributes of its own, only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is known, this strips everything up to the last '/'
                // outside square brackets. Example: "x/y/rep-vtep" becomes "rep-vtep".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ?
                    Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }
            // Children follow the attributes, because attributes must be written before child
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the reader moves onto attributes, where IsEmptyElement would report
            // false.
            var isEmptyElement = r.IsEmptyElement;

            // Stored first so every child loaded below receives the same handle.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are set directly from attribute text with no validation. This is the
                    // only place any of them gets a value.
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
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // Deriving an empty rn from dn relies on dn having come earlier in the
                            // attribute order.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ?
                                Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        default:
                            // Unknown names are kept under a key passed through FirstCharUpper. If
                            // Add throws, the catch stores the value through the indexer instead.
                            // WriteXml in this class does not write these entries.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed parse keeps the raw value as an extra property.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children to read, so loading ends once its attributes are
            // read.
            if(isEmptyElement)
            {
                return;
            }

            while(r.Read())
            {
                // Each child consumes its own subtree, so the first end tag seen here closes this
                // element.
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                
                // Text, comments and whitespace are skipped; only elements become children.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child's class comes from the element name, even though Meta lists no child
                // classes for this object.
                AciBase _child = ClassFactory.CreateObject(r.Name);

                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from type. For example, type "vtep" gives "rep-vtep", matching
        /// the pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rep-{0}", type);
        }

        public string MakePDn()
        {
            // Returns the literal text "None" rather than a path built from any field.
            return string.Format("None");
        }

        public static string[] AccessPrivilege = new String[]{"admin", "fabric-protocol-l3"};


        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr", //Name
            "descr", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", //Name
            "dn", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", //Name
            "lcOwn", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,  //RegexPattern
            new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", //Name
            "modTs", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  //RegexPattern
            new string[] { @"defaultValue", @"never" },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", //Name
            "name", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            "[\\-\\.:_a-zA-Z0-9]{0,64}",  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", //Name
            "rn", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", //Name
            "status", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  //RegexPattern
            new string[] { },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );

        /// <summary>
        /// Marked as the naming property, matching the {type} slot in rep-{type}. It has no regex,
        /// only the listed constant values.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta(
            "Type", //Name
            "type", //Name in String.
            typeof(string),  //CSharp Type.
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null, null,
            null,  //RegexPattern
            new string[] { @"anycast", @"ctx", @"defaultValue", @"ep", @"extrtr", @"leaf", @"mgrpmbr", @"mrouter", @"oracle", @"svcnode", @"vpc", @"vtep" },  //Constants
            new string[] { "0-4294967295" }  //NumericConstants
            );


        /// <summary>
        /// OutputOnly, with an empty child-class list. It ties the naming pattern and privileges to
        /// the property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "CoopRep", //Class Name.
            "coopRep", //Xml Name.
            @"rep-{type}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,

            new String[]{}, //Childs Class.

            new String[]{"admin", "fabric-protocol-l3"}, //Access Privileges.

            new AciPropertyMeta[]  //Prop Meta
            {
                DescrMeta,
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                NameMeta,
                RnMeta,
                StatusMeta,
                TypeMeta,
            }

        );
    }
}
