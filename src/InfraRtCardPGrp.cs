/*
 * Holds one object named by a tDn value, which code can attach under a parent or which can be
 * filled from an XML element and written back out as XML. LoadFromXml copies known attributes into
 * fields and keeps unknown ones in xtraProperty. It then builds one child per nested element
 * through ClassFactory. WriteXml emits the same attributes and recurses through childWriteXml.
 * When rn is empty it is derived from dn, and MakeRn rebuilds it from tDn with the same prefix as
 * the naming pattern in Meta.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// class InfraRtCardPGrp ()
    /// </summary>
    public class InfraRtCardPGrp : ManagedObject
    {
        /// <summary>
        /// Set only by LoadFromXml from the childAction attribute; no constructor assigns it.
        /// </summary>
        private string childAction;

        /// <summary>
        /// lcOwn (ReadOnly)
        /// Property
        /// </summary>
        /// <value>string value</value>
        public string LcOwn { get { return lcOwn; } }
        private string lcOwn;

        /// <summary>
        /// modTs (ReadOnly)
        /// Property
        /// </summary>
        /// <value>string value</value>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Kept as raw text from the modTs attribute; nothing here checks it against the pattern in
        /// ModTsMeta.
        /// </summary>
        private string modTs;

        /// <summary>
        /// tCl (ReadOnly)
        /// Property
        /// </summary>
        /// <value>string value</value>
        public string TCl { get { return tCl; } }
        /// <summary>
        /// Filled from the tCl attribute; TClMeta lists defaultValue, infraCardS and unspecified as
        /// its values.
        /// </summary>
        private string tCl;

        /// <summary>
        /// tDn (Naming)
        /// Naming Property
        /// </summary>
        /// <value>string value</value>
        public string TDn { get { return tDn; } }
        /// <summary>
        /// The naming value: MakeRn wraps it in brackets, so it fixes this object's relative name.
        /// It is set only by the two-argument constructor or by LoadFromXml.
        /// </summary>
        private string tDn;

        /// <summary>
        /// Leaves every field null and links to no parent, which suits the LoadFromXml path that
        /// fills the fields later.
        /// </summary>
        public InfraRtCardPGrp() {
        }

        /// <summary>
        /// The parent reference is set before pMo registers this object, so the object is linked
        /// both ways on return. A null pMo fails at AddManagedObject.
        /// </summary>
        public InfraRtCardPGrp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links to the parent like the one-argument constructor, then stores tDn so MakeRn can
        /// form rtcardPGrp-[tDn]. tDn is not checked against TDnMeta here.
        /// </summary>
        public InfraRtCardPGrp(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Lists the same three privileges that Meta receives, but as a separate public array, so
        /// changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l1", "access-equipment", "admin"};
        /// <summary>
        /// dn (ReadOnly)
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// lcOwn (ReadOnly)
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>
        /// modTs (ReadOnly)
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// rn (ReadOnly)
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// status (ReadWrite)
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// tCl (ReadOnly)
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "infraCardS", "unspecified"}, new string[]{"0-4294967295"});

        /// <summary>
        /// tDn (Naming)
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Binds the class and XML names to the naming pattern rtcardPGrp-{[TDn]} and to the seven
        /// property metas. MakeRn must keep the same prefix and brackets.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtCardPGrp", "infraRtCardPGrp", "rtcardPGrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-connectivity-l1", "access-equipment", "admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

        /// <summary>
        /// ChildAction (Read only)
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// MarkDirty method
        /// Please call this method if you want to set any property value.
        /// </summary>
        public override void MarkDirty() {
            // Sets all four low bits (0xf) at once, replacing the earlier mask rather than adding
            // to it. WriteXml in Dirty mode writes only when IsDirty reports a change.
            dirtyMask0 = FLD_MASK0;
        }
        const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Casts mo to AciBase, which throws InvalidCastException for any other type. Unlike the
        /// constructors, it does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRtCardPGrp", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its children, so dirty
            // children under a clean object are not written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only in All mode; any other mode gives a bare element with
            // its children. String.Format turns a null field into an empty string, so unset fields
            // appear as empty attributes.
            if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", String.Format("{0}", childAction));
            if (WriteXmlOption.All == option) w.WriteAttributeString("dn", String.Format("{0}", dn));
            if (WriteXmlOption.All == option) w.WriteAttributeString("lcOwn", String.Format("{0}", lcOwn));
            if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", String.Format("{0}", modTs));
            // When rn is empty but dn is set, the regex strips the longest prefix that ends in a
            // slash outside square brackets; its balancing group d counts the open brackets.
            // Example: dn a/b/rtcardPGrp-[x/y] gives rtcardPGrp-[x/y], because the slash in x/y
            // lies inside the brackets.
            if (WriteXmlOption.All == option) w.WriteAttributeString("rn", String.Format("{0}", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn)));
            if (WriteXmlOption.All == option) w.WriteAttributeString("status", String.Format("{0}", status));
            if (WriteXmlOption.All == option) w.WriteAttributeString("tCl", String.Format("{0}", tCl));
            if (WriteXmlOption.All == option) w.WriteAttributeString("tDn", String.Format("{0}", tDn));
            // Children go inside this element, before its end tag, and use the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false on an
            // attribute node. Reading it later would mistake an empty element for one with
            // content.
            var isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Attributes arrive in document order, so rn can only be derived from a dn that came
            // earlier in the element.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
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
                        case "rn":
                            // If rn comes before dn, dn still holds its earlier value, and an
                            // empty rn stays empty.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Stores an unknown attribute with its first letter in upper case, so
                            // fooBar is kept as FooBar.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // If anything in the switch throws, the raw value is stored again through the
                    // indexer and the exception is discarded.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so the reader is left on its last attribute.
            if (isEmpty) return;

            // Relies on each child's LoadFromXml to read up to its own end tag, so the first
            // EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name picks the type. The child joins the list before it loads, so it
                // stays in the list even if its own load throws.
                AciBase mo = ((AciBase)ClassFactory.CreateObject(r.Name));
                child.Add(mo);
                mo.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            // Example: tDn uni/x gives rtcardPGrp-[uni/x]; a null tDn gives rtcardPGrp-[].
            return String.Format("rtcardPGrp-[{0}]", tDn);
        }

        public string MakePDn() {
            // The format string has no placeholders, so the fixed text None comes back unchanged.
            return String.Format("None");
        }

    }
}
