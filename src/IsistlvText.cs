/*
 * Holds one output-only object named only by a 16-bit code and carrying a text value, with XML
 * reading and writing. LoadFromXml stores known attributes in fields, keeps unknown or unparsable
 * ones in xtraProperty, and loads nested elements through ClassFactory, each reading its own
 * subtree. WriteXml writes all attributes for WriteXmlOption.All and then calls childWriteXml for
 * the nested elements. Because value is ReadOnly rather than Naming, MakeRn uses the code alone.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class IsistlvText : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// Parsed as an unsigned 16-bit number; a value outside 0–65535 or a non-number goes to
        /// xtraProperty and leaves this at 0.
        /// </summary>
        private ushort code;
        private string modTs;
        /// <summary>
        /// The text comes straight from the attribute and is not part of the relative name.
        /// </summary>
        private string value;

        #region Properties
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        private const uint FLD_MASK0 = 15;
        public ushort Code
        {
            get
            {
                return code;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string Value
        {
            get
            {
                return value;
            }
        }

        public static string[] AccessPrivilege = new string[]{
                                                                 "admin","fabric-protocol-l3"};

        #endregion

        #region Meta
        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta(
            "Code",
            "code",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            null,
            new string[]{
            },
            new string[]{ "0-4294967295" }
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0u,
            256u,
            null,
            new string[]{
            },
            new string[]{ "0-4294967295" }
        );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{
            "defaultValue",
            "never"
            },
            new string[]{ "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0u,
            256u,
            null,
            new string[]{
            },
            new string[]{ "0-4294967295" }
        );
        /// <summary>
        /// Accepts up to three comma-joined words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[]{
            },
            new string[]{ "0-4294967295" }
        );
        /// <summary>
        /// Unlike the other two string properties, it has 512u in the slot where Dn and Rn have
        /// 256u.
        /// </summary>
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta(
            "Value",
            "value",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0u,
            512u,
            null,
            new string[]{
            },
            new string[]{ "0-4294967295" }
        );
        /// <summary>
        /// Its template text-{code} has a single placeholder, which is the one MakeRn fills.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "IsistlvText",
            "isistlvText",
            "text-{code}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]{
            },
            new string[]{
            "admin",
            "fabric-protocol-l3"
            },
            new AciPropertyMeta[]{
            CodeMeta,
            DnMeta,
            ModTsMeta,
            RnMeta,
            StatusMeta,
            ValueMeta
            }
        );
        
        #endregion

        #region Constructors

        public IsistlvText()
        {
        }
        /// <summary>
        /// Sets the parent link first, then adds itself to that parent's managed objects.
        /// </summary>
        public IsistlvText(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds to the child list with an explicit cast to AciBase and does not set the parent
        /// link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, dropping any bits outside it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w,"isistlvText",option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing in Dirty mode, and its subtree is skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes are written only for All; under other options only the element and its
            // children appear.
            if(option == WriteXmlOption.All)w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)w.WriteAttributeString("code", XmlConvert.ToString((code)));
            if(option == WriteXmlOption.All)w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)w.WriteAttributeString("modTs", modTs);
            // If rn is empty and dn is set, the final dn segment outside square brackets is used:
            // a/b/text-12 gives text-12.
            if(option == WriteXmlOption.All)w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if(option == WriteXmlOption.All)w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All)w.WriteAttributeString("value", value);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved first because, once the reader moves onto an attribute, IsEmptyElement no
            // longer describes the element.
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while(r.MoveToNextAttribute())
            {
                // Parse failures and failing Adds are caught, and the raw value is kept in
                // xtraProperty through its indexer.
                try
                {
                switch(r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "code":
                        code = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "rn":
                        // The dn fallback needs dn to precede rn in the attribute list; otherwise
                        // rn is set to the empty text.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "value":
                        value = r.Value;
                        break;
                    default:
                    // Any attribute this class does not know is stored, not dropped.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
                }
                }catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }

            // With a self-closing tag there are no children, so the method returns before any
            // Read.
            if(empty)
            {
                return;
            }

            // Each child's LoadFromXml consumes its own subtree, so the first EndElement reached
            // here closes this element.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory picks the class from the element name; the child joins the list
                // before it loads.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// code 12 gives text-12, whatever value holds.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("text-{0}",code.ToString());
        }
        /// <summary>
        /// Returns the constant text None.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
    }

}
