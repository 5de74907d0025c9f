/*
 * Maps one vzGraphCont object to and from XML over seven plain string fields, with no numeric
 * conversion. LoadFromXml fills the fields from attributes, routes unknown ones to xtraProperty
 * and builds children through ClassFactory. WriteXml emits attributes only under
 * WriteXmlOption.All and then writes the children. Meta gives the fixed relative name graphcont,
 * and the class has no naming property.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel; 
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Fields are private and exposed through getters only, so their values arrive only through
    /// LoadFromXml.
    /// </summary>
    public class VzGraphCont : ManagedObject 
    {

        private string childAction;

        private string descr;

        private string lcOwn;

        private string modTs;

        private string name;

        private string ownerKey;

        private string ownerTag;

        private const uint FLD_MASK0 = 15u;


        /**
         *  <summary>
         *  Constructor for VzGraphCont
         *  </summary>
        */ 
        public VzGraphCont()
        {
        }
        /// <summary>
        /// Records pMo as the parent and registers this object in pMo's collection; a null pMo
        /// throws at AddManagedObject.
        /// </summary>
        public VzGraphCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns FLD_MASK0 rather than OR-ing it in, replacing any bits already set in
            // dirtyMask0.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived classes and this assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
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
            get
            {
                return ownerKey;
            }
        }

        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
        }

        /*
         *  public Child add method to add any contained MO
        */
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not an AciBase, and
            // the child's parent is not set here.
            child.Add((AciBase)mo);
        }
        /*
         *  public method : Serialize
         *  This method serializes the current MO information 
         *  and all children MO objects linked to it
         *  to an XML string
         */
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name vzGraphCont to the overload below.
            WriteXml(w, "vzGraphCont", option); 
        }

        /*
         *  public method : Serialize
         *  This method serializes the current MO information 
         *  and all children MO objects linked to it
         *  to an XML string
         *  @param localName - localname used for the parent MO
         */
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                    return;
            }
            w.WriteStartElement(localName);
            // For any option other than All, the element carries no attributes, only its children.
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("descr", descr);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("name", name);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("ownerKey", ownerKey);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("ownerTag", ownerTag);
            }
            if(option == WriteXmlOption.All)
            {
            // An empty rn falls back to dn's last segment outside square brackets: dn
            // uni/tn-a/graphcont gives graphcont, and slashes inside brackets are ignored.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("status", status);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /*
         *  public method : LoadFromXml
         *  This method de-serializes the XML and populates
         *  the current MO and all children objects 
         *  @param r - XmlReader pointing to the current node
         *  @param handle - AciHandle used for connection 
         */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because on an attribute node IsEmptyElement reads false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Every named case is a plain string copy, so none of them converts a value.
                    switch(r.Name)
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
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // Needs dn to appear earlier in the attribute list: if rn is empty and
                            // dn is not yet set, rn stays the empty string.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // The catch below does not protect against that, because it makes the
                            // same call again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }


            // A self-closing element has nothing more to read, and reading on would consume the
            // parent's nodes.
            if(isEmpty)
            {
                return;
            }
            // Stops at this element's end tag; text and other non-element nodes are skipped.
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
                // The factory chooses the class from the element name, and the child reads its own
                // subtree from the same reader, passing the same handle down.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r,Acihandle);
            }
       }

        //Get the Parent Dn for the given MO
        public string MakePDn() 
        {
            String tDn = "";

            // Always returns the literal None, whatever dn holds.
            tDn = "None";
            return tDn;
        }
        //Meta data for the class VzGraphCont begins here 
        public static string[] AccessPrivilege = { "admin",  };
        /// <summary>
        /// descr allows up to 128 characters from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern expects a four-digit year, month, day, the letter T, then
        /// hours:minutes:seconds, with an optional three-digit fraction and +hh:mm offset; never is
        /// also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// A name allows up to 64 letters, digits, hyphens, dots, colons and underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[0], new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, e.g.
        /// deleted; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});


        /// <summary>
        /// Binds the element name vzGraphCont to the fixed relative name graphcont, the admin
        /// privilege, three class names and the nine property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta( "VzGraphCont","vzGraphCont","graphcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultDelegate", "VzGraphDef", "VzRtGraphDef"}, new string[] {"admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });
    }
}
