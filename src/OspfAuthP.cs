/*
 * Holds an OSPF authentication policy as an XML-backed managed object with eight string fields.
 * The fields are filled only by LoadFromXml and read through get-only properties. LoadFromXml
 * copies known attributes into the fields, stores unknown ones in xtraProperty and builds a child
 * object for each nested element. WriteXml writes the same attributes and then the children back
 * out. The static metas record each attribute's XML name, access type, and pattern or value list,
 * and Meta gathers them, so they must be initialized first.
 */
using System;
using System.Xml;
using System.Linq;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// OspfAuthP is policy def for OSPF authentication.
    /// </summary>

    public class OspfAuthP : ManagedObject
    {
        public OspfAuthP()
        {

        }

        /// <summary>
        /// Sets the parent before joining the parent's collection; nothing else is initialized, so
        /// all fields start null as in the parameterless form.
        /// </summary>
        public OspfAuthP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Holds the same five names as the privilege array inside Meta; the two are separate
        /// arrays, so keep both matched.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};



        /// <summary>
        /// Descr allows 0 to 128 characters drawn from letters, digits, space and the listed
        /// punctuation. Name allows 0 to 64 letters, digits, hyphens, dots, colons and underscores.
        /// Together with Status these are the read-write metas, though LoadFromXml checks neither
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// KeyId is typed as a string, yet its range array is "1-255" rather than the full uint
        /// range the other metas carry. The loaded text is stored without parsing.
        /// </summary>
        public static readonly AciPropertyMeta KeyIdMeta = new AciPropertyMeta("KeyId", "keyId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue",  }, new string[] { "1-255" });
        /// <summary>
        /// LcOwn lists its allowed words beside "defaultValue". The field accepts any text, so a
        /// value outside the list is kept unchanged.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never",  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Type lists md5, none and simple beside "defaultValue"; like LcOwn, the loaded string is
        /// stored without checking it against the list.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "md5", "none", "simple",  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Each field stays null until an attribute with its name is loaded.
        /// </summary>
        private string  childAction;
        private string  descr;
        private string  key;
        private string  keyId;
        private string  lcOwn;
        private string  modTs;
        private string  name;
        private string  type;

        /// <summary>
        /// Binary 1111; MarkDirty replaces dirtyMask0 with it, so higher bits are cleared and the
        /// four low bits are set.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
         }

        public string Descr
        {
            get
            {
                return this.descr;
            }
         }

        public string Key
        {
            get
            {
                return this.key;
            }
         }

        public string KeyId
        {
            get
            {
                return this.keyId;
            }
         }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
         }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
         }

        public string Name
        {
            get
            {
                return this.name;
            }
         }

        public string Type
        {
            get
            {
                return this.type;
            }
         }

        /// <summary>
        /// The cast throws InvalidCastException when mo does not derive from AciBase, and mo's
        /// parent is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses "ospfAuthP" as the element name, the same XML name that Meta carries.
            WriteXml(w, "ospfAuthP", option);
        }

        /// <summary>
        /// A clean object under Dirty writes nothing at all. Any option other than All writes the
        /// element with its children but no attributes.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            {
                if (option == WriteXmlOption.All)
                {
                    // Attributes go out in alphabetical order, so dn is written before rn. When
                    // this output is loaded back, dn is therefore already set when an empty rn is
                    // reached.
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
                    w.WriteAttributeString("key", key);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("keyId", keyId);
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
                    // Same derivation as on load. With rn empty and dn "x/y-[p/q]/auth",
                    // everything up to the last slash outside brackets is removed and "auth" is
                    // written.
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("type", type);
                }
                // Children follow every attribute because XmlWriter accepts attributes only before
                // an element's content.
                this.childWriteXml(w, option);
            }
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured while the reader is still on the element; on an attribute node,
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so loading continues past any value
            // that throws.
            for ( ; r.MoveToNextAttribute(); )
            {
                try
                {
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
                        case "key":
                            key = r.Value;
                            break;
                        case "keyId":
                            keyId = r.Value;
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
                        // An empty rn is derived from dn only when dn appeared earlier among the
                        // attributes. Otherwise dn is still null here and rn stays empty.
                        case "rn":
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;

                        // Unknown attributes are stored in xtraProperty under their name with the
                        // first letter upper-cased.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Every field here is a plain string, so this path is reached only if an
                    // assignment throws.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

                }
            }
            // A self-closing element has no content or end tag, so stopping here keeps the
            // following sibling's nodes unread.
            if (isEmpty)
            {
                return;
            }
            // Non-element nodes are skipped, and the first EndElement reached here closes this
            // element when each child consumed its own subtree.
            for ( ; r.Read(); )
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The child joins the list before loading, so it remains even if its load throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always returns "None"; with no placeholders, string.Format returns the format string
        /// itself.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// Static initializers run in textual order, so the ten property metas above are set before
        /// this array reads them. ChildAction has no meta here even though it is read and written
        /// as an attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OspfAuthP", "ospfAuthP", "auth", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {   }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] { OspfAuthP.DescrMeta, OspfAuthP.DnMeta, OspfAuthP.KeyMeta, OspfAuthP.KeyIdMeta, OspfAuthP.LcOwnMeta, OspfAuthP.ModTsMeta, OspfAuthP.NameMeta, OspfAuthP.RnMeta, OspfAuthP.StatusMeta, OspfAuthP.TypeMeta }); 

    }
}
