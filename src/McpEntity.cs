using System;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Mcp Entity
    /// This is auto-generated source file from APIC's Object Model
    /// </summary>
    public class McpEntity : ManagedObject
    {
        /// <summary>
        /// Parameterless constructor leaves every field null; it is the form ClassFactory-style
        /// creation uses before LoadFromXml fills the object in.
        /// </summary>
        public McpEntity()
        {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent and pMo lists this object among
        /// its managed objects. A null pMo throws on the second call.
        /// </summary>
        public McpEntity(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Sets all four low bits of the first dirty mask, so IsDirty reports true and a
            // Dirty-mode write will emit this element.
            this.dirtyMask0 = FLD_MASK0;
        }

        public String AdminSt
        {
            get
            {
                return this.adminSt;
            }
        }

        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public String LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public String ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public String Name
        {
            get
            {
                return this.name;
            }
        }

        public String OperErr
        {
            get
            {
                return this.operErr;
            }
        }

        public String OperSt
        {
            get
            {
                return this.operSt;
            }
        }

        /// <summary>
        /// The access privilege
        /// </summary>
        public static string[] AccessPrivilege = {"access-protocol-l2","admin","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"};

        /// <summary>
        /// This is a property meta infomation class.
        /// The Meta object contains all properties metadata for a Managed Object.
        /// This let generic code to work on <see cref="ManagedObject" /> easily and efficiently.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are capped at 256 characters. Name must be 1 to 128 characters and is
        /// CreateOnly, the only non-read-only data field besides Status.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1u, 128u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// OperErr is a comma-joined list of up to six error tokens, for example
        /// "sock-err,ipc-err"; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled","failed","initializing","unknown"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status holds up to three comma-joined verbs from created, modified and deleted, and is
        /// the one ReadWrite field here.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is class meta infomation, contains all properties' meta information, naming information and containment tree.
        /// The Meta object contains all metadata for a Class.
        /// This let generic code to work on <see cref="ManagedObject" /> easily and efficiently.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("McpEntity", "mcpEntity", "mcp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {"McpInst"}, new string[] {"access-protocol-l2","admin","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"}, new AciPropertyMeta[] {AdminStMeta,DnMeta,LcOwnMeta,ModTsMeta,NameMeta,OperErrMeta,OperStMeta,RnMeta,StatusMeta});

        /// <summary>
        /// Declared but never read or written in this class.
        /// </summary>
        private static Dictionary<String, Int32> propertyConstants;

        private const UInt32 FLD_MASK0 = 0x0000000FU;

        private String adminSt;
        private String childAction;
        private String lcOwn;
        private String modTs;
        private String name;
        private String operErr;
        private String operSt;
        /// <summary>
        /// Used to add a child of ManagedObject type.
        /// This method is only used for navigation and do not cause any changes to server. 
        /// So, call of this method will leave the current MO in clean state.
        /// </summary>
        ///
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Method returns the class as XML. It is used to write an XML document.
        /// The XML document is either used to talk with APIC, or just for test and debug purpose.
        /// </summary>
        ///
        /// <param name=w> XmlWriter as input.</param>
        /// <param name=option>Get all/dirty/conf properties only.</param>
        /// <returns>Nothing</returns>
        public override void WriteXml(System.Xml.XmlWriter w, 
            WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "mcpEntity", option);
        }

        /// <summary>
        /// Writes the class as an XML element with the given local name.
        /// </summary>
        ///
        /// <param name=w> XmlWriter as input.</param>
        /// <param name=localName>Name of the element to write.</param>
        /// <param name=option>Get all/dirty/conf properties only.</param>
        public override void WriteXml(System.Xml.XmlWriter w, String localName,
            WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, so
            // its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes go out only in All mode. Any other option writes a bare element that
            // still wraps the children's output.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
                w.WriteAttributeString("childAction", this.childAction);
                w.WriteAttributeString("dn", this.dn);
                w.WriteAttributeString("lcOwn", this.lcOwn);
                w.WriteAttributeString("modTs", this.modTs);
                w.WriteAttributeString("name", this.name);
                w.WriteAttributeString("operErr", this.operErr);
                w.WriteAttributeString("operSt", this.operSt);
                // When rn is empty but dn is set, rn is taken as the last dn segment, e.g. dn
                // "topology/pod-1/node-101/sys/mcp" gives rn "mcp".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?
                    Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
                w.WriteAttributeString("status", this.status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// This method will set the current class valuse from XmlReader given.
        /// This is used when a Managed Object is created from XML file.
        /// </summary>
        ///
        /// <param name=r>XmlReader as input</param>
        /// <param name=Acihandle>the APIC server this Managed Object is fetched from.</param>
        ///
        /// <returns> Nothing.</returns>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute walk, because MoveToNextAttribute leaves the reader on an
            // attribute and IsEmptyElement no longer describes the element there.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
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
                        case "operErr":
                            this.operErr = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "rn":
                            // A dn attribute that comes after rn in the element is not yet set
                            // here, so the fallback only applies when dn is read first.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? 
                                Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;  
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a capitalised name, e.g. "fooBar"
                            // becomes "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the following sibling's nodes.
            if (isEmpty)
            {
                return;
            }
           
            // Reads until this element's end tag. Text, whitespace and comments are skipped, and
            // each child element is built by its tag name and loads its own subtree, so this loop
            // resumes after that child's end.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase t = ClassFactory.CreateObject(r.Name);

                // The child joins the list before it is loaded, so if its load throws it stays in
                // the list half-filled.
                child.Add(t);
                t.LoadFromXml(r, Acihandle);                
            }            
        }
        public String MakePDn()
        {
            // Parent dn is the fixed string "sys"; with rn "mcp" the full dn ends in "sys/mcp".
            return String.Format("sys");
        }
    }


}
