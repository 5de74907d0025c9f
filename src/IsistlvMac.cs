/*
 * Holds one output-only object named by a 16-bit code and a string value, and reads and writes it
 * as XML. LoadFromXml maps known attributes onto the private fields, keeps anything unknown or
 * unparsable in xtraProperty, and creates each nested element through ClassFactory before letting
 * it load itself. WriteXml writes the attributes only for WriteXmlOption.All and then lets
 * childWriteXml emit the nested elements inside the same element. MakeRn joins the code and value
 * into the relative name described by Meta.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class IsistlvMac : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// XmlConvert.ToUInt16 fills this, so 65536 or a non-numeric code fails and the text goes
        /// to xtraProperty instead.
        /// </summary>
        private ushort code;
        private string modTs;
        /// <summary>
        /// Taken verbatim from the value attribute, with no check against the ValueMeta pattern.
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
        /// Up to three of created, modified and deleted, separated by commas, such as deleted or
        /// created,modified.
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
        /// Either six colon-separated hex pairs such as 00:1a:2B:3c:4D:5e or the single character
        /// 0; as a Naming property it becomes part of the rn.
        /// </summary>
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta(
            "Value",
            "value",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0",
            new string[]{
            },
            new string[]{ "0-4294967295" }
        );
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "IsistlvMac",
            "isistlvMac",
            "mac-{code}-val-{value}",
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

        public IsistlvMac()
        {
        }
        /// <summary>
        /// Registers with the parent only after the parent link is set, so the parent sees a child
        /// already linked to it.
        /// </summary>
        public IsistlvMac(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds to the child list directly with an explicit AciBase cast and sets no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 outright instead of combining them.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w,"isistlvMac",option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an unchanged object writes nothing, and its children are not visited
            // either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute depends on All, so for Dirty the element carries only nested content.
            if(option == WriteXmlOption.All)w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)w.WriteAttributeString("code", XmlConvert.ToString((code)));
            if(option == WriteXmlOption.All)w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)w.WriteAttributeString("modTs", modTs);
            // An empty rn is rebuilt from dn by cutting everything up to the last slash that is
            // not inside square brackets: a/mac-5-val-0 gives mac-5-val-0.
            if(option == WriteXmlOption.All)w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if(option == WriteXmlOption.All)w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All)w.WriteAttributeString("value", value);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving onto the attributes, where IsEmptyElement would report
            // false.
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while(r.MoveToNextAttribute())
            {
                // A failed conversion, or an exception from Add, is caught here, and the value is
                // written with the indexer under the name that Utils.FirstCharUpper returns.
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
                        // dn must already have been read for the fallback to apply; if rn comes
                        // first, rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "value":
                        value = r.Value;
                        break;
                    default:
                    // Unknown attributes are kept under a name built with Utils.FirstCharUpper
                    // rather than discarded.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
                }
                }catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }

            // Nothing follows a self-closing tag, so reading stops here.
            if(empty)
            {
                return;
            }

            // Text and other non-element nodes are skipped; only elements become children, and the
            // first EndElement returns, assuming each child stops on its own end tag.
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

                // The element name chooses the class; the child is listed first and then loads its
                // own attributes and subtree.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// code 5 with value 00:1a:2b:3c:4d:5e gives mac-5-val-00:1a:2b:3c:4d:5e; a null value
        /// leaves mac-5-val- because string.Format writes null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("mac-{0}-val-{1}",code.ToString(),value);
        }
        /// <summary>
        /// Always the fixed text None.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
    }

}
