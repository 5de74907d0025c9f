/*
 * Holds one output-only object named by a 16-bit code and a 32-bit id, and moves it to and from
 * XML. LoadFromXml fills the private fields from element attributes, sends unknown or unparsable
 * attributes into xtraProperty, and builds nested children through ClassFactory, recursing into
 * each one. WriteXml goes the other way: it writes the attributes only for WriteXmlOption.All,
 * then hands nested elements to childWriteXml. The static metadata describes the same attributes
 * to the framework, and MakeRn rebuilds the relative name from the two naming fields.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class IsistlvComplex : ManagedObject
    {
        /// <summary>
        /// Filled only by LoadFromXml; nothing in this class assigns it otherwise.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a code attribute above 65535 or a non-numeric one
        /// lands in xtraProperty and this field stays 0.
        /// </summary>
        private ushort code;
        private uint id;
        private string modTs;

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

        public uint Id
        {
            get
            {
                return id;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public static string[] AccessPrivilege = new string[]{
                                                                 "admin","fabric-protocol-l3"};

        #endregion

        #region Meta
        /// <summary>
        /// Code and Id are the Naming properties, matching the two placeholders in the Meta rn
        /// template.
        /// </summary>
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
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            "Id",
            "id",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            null,
            new string[]{
            },
            new string[]{ "0-4294967295" }
        );
        /// <summary>
        /// Accepts a four-digit year, month 01–12, day 00–31, a T, then hh:mm:ss with hour 00–23,
        /// with an optional three-digit fraction and an optional +hh:mm offset; defaultValue and
        /// never are listed beside it.
        /// </summary>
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
        /// Allows up to three comma-separated words from created, modified and deleted, for example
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
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "IsistlvComplex",
            "isistlvComplex",
            "complex-{code}-id-{id}",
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
            IdMeta,
            ModTsMeta,
            RnMeta,
            StatusMeta
            }
        );
        
        #endregion

        #region Constructors

        public IsistlvComplex()
        {
        }
        /// <summary>
        /// The parent link is set before registering, so the parent's AddManagedObject receives a
        /// child that already points back at it.
        /// </summary>
        public IsistlvComplex(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Appends straight to the child list through an explicit AciBase cast; unlike the parent
        /// constructor, it sets no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Assignment, not OR: every bit of FLD_MASK0 ends up set and any other bit of dirtyMask0
        /// is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w,"isistlvComplex",option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object is skipped together with its whole subtree.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes are emitted only for All, so any other option that gets past the dirty
            // check writes a bare element that still holds its children.
            if(option == WriteXmlOption.All)w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)w.WriteAttributeString("code", XmlConvert.ToString((code)));
            if(option == WriteXmlOption.All)w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)w.WriteAttributeString("id", XmlConvert.ToString((id)));
            if(option == WriteXmlOption.All)w.WriteAttributeString("modTs", modTs);
            // When rn is empty but dn is set, the regex drops everything up to the last slash
            // outside square brackets: a/b/complex-3-id-7 gives complex-3-id-7, and x/y-[p/q]
            // gives y-[p/q].
            if(option == WriteXmlOption.All)w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if(option == WriteXmlOption.All)w.WriteAttributeString("status", status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute, because on an attribute node IsEmptyElement is
            // false and a self-closing element would then be treated as having content.
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while(r.MoveToNextAttribute())
            {
                // Any exception in the switch, such as a format or overflow error from XmlConvert,
                // is caught and the raw text is stored through the xtraProperty indexer, so one
                // bad attribute does not stop the load.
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
                    case "id":
                        id = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "rn":
                        // Deriving rn from dn only works when dn appeared earlier among the
                        // attributes; otherwise dn is still empty and rn keeps the empty value.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
                }
                }catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }

            // A self-closing element has no children and no end tag, so the reader is left where
            // it is.
            if(empty)
            {
                return;
            }

            // The first EndElement ends this element only if each child's LoadFromXml, like this
            // one, stops on its own end tag or self-closing element.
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

                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// code 3 and id 7 give complex-3-id-7.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("complex-{0}-id-{1}",code.ToString(),id.ToString());
        }
        /// <summary>
        /// Returns the literal text None; with no arguments and no braces, string.Format leaves it
        /// unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
    }

}
