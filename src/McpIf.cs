/*
 * Models one read-only interface record that sits under the fixed parent path "sys/mcp/inst",
 * keeping every field as raw text and moving data in and out as XML. LoadFromXml fills the fields
 * from an element's attributes, then creates and loads a child object for each nested element
 * through ClassFactory, so a whole subtree is built in one pass over the reader. WriteXml sends
 * the same shape back out: it writes attributes only for the All option and hands nested objects
 * to childWriteXml. The static meta fields give generic code each attribute's name, access kind
 * and value constraints, and MakeRn with MakePDn give the naming that places an instance in the
 * tree.
 */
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
    /// Mcp Interface
    /// This is auto-generated source file from APIC's Object Model
    /// </summary>
    public class McpIf : ManagedObject
    {
        public McpIf()
        {
        }

        /// <summary>
        /// Links both ways, recording pMo as parent and registering this object with pMo, so pMo
        /// must not be null; id stays null, and because String.Format prints null as empty, MakeRn
        /// then returns "if-[]" until an id is loaded.
        /// </summary>
        public McpIf(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same two-way linking as the parent-only constructor, plus the naming value; with id
        /// "eth1/5", MakeRn returns "if-[eth1/5]".
        /// </summary>
        public McpIf(ManagedObject pMo, String id) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }

        /// <summary>
        /// Assigns FLD_MASK0 outright rather than OR-ing it in, so any earlier mask bits are
        /// replaced; WriteXml with the Dirty option later asks IsDirty whether anything should be
        /// written.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// These getters only expose fields; nothing here sets them except LoadFromXml and, for id,
        /// the naming constructor, so on a freshly built object they return null.
        /// </summary>
        public String AdminSt
        {
            get
            {
                return this.adminSt;
            }
        }

        public String BlkStQual
        {
            get
            {
                return this.blkStQual;
            }
        }

        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public String Ctrl
        {
            get
            {
                return this.ctrl;
            }
        }

        public String Descr
        {
            get
            {
                return this.descr;
            }
        }

        public String HoldIntvl
        {
            get
            {
                return this.holdIntvl;
            }
        }

        public String Id
        {
            get
            {
                return this.id;
            }
        }

        public String Key
        {
            get
            {
                return this.key;
            }
        }

        public String LastBlkTs
        {
            get
            {
                return this.lastBlkTs;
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

        public String Mode
        {
            get
            {
                return this.mode;
            }
        }

        public String Name
        {
            get
            {
                return this.name;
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
        /// Limits the value to one of the four listed words, with no pattern and no length bounds.
        /// </summary>
        public static readonly AciPropertyMeta BlkStQualMeta = new AciPropertyMeta("BlkStQual", "blkStQual", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"attack","bpdu-rcvd","loop","unknown"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows either an empty string or exactly "bpdu-guard", nothing else.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(bpdu-guard){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to 128 characters drawn from letters, digits, space and the
        /// listed punctuation; an empty description also matches.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Unlike the other properties, whose range is the full unsigned 32-bit span, this one is
        /// limited to 0 through 300, with "defaultValue" as its only named value.
        /// </summary>
        public static readonly AciPropertyMeta HoldIntvlMeta = new AciPropertyMeta("HoldIntvl", "holdIntvl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-300"});
        /// <summary>
        /// The Naming access kind marks id as the value that fills the "{[Id]}" placeholder in the
        /// class's rn format, which MakeRn reproduces.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern requires a date and time such as "2016-03-01T12:30:45.123+05:30", where the
        /// milliseconds and the "+hh:mm" offset are both optional.
        /// </summary>
        public static readonly AciPropertyMeta LastBlkTsMeta = new AciPropertyMeta("LastBlkTs", "lastBlkTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","host","network"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1u, 128u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"blk","defaultValue","fwd","init"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// for example "created,modified", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is class meta infomation, contains all properties' meta information, naming information and containment tree.
        /// The Meta object contains all metadata for a Class.
        /// This let generic code to work on <see cref="ManagedObject" /> easily and efficiently.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("McpIf", "mcpIf", "if-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {"L2RsEthIf","NwRtPathToIf"}, new string[] {"access-protocol-l2","admin","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"}, new AciPropertyMeta[] {AdminStMeta,BlkStQualMeta,CtrlMeta,DescrMeta,DnMeta,HoldIntvlMeta,IdMeta,KeyMeta,LastBlkTsMeta,LcOwnMeta,ModTsMeta,ModeMeta,NameMeta,OperStMeta,RnMeta,StatusMeta});

        private static Dictionary<String, Int32> propertyConstants;

        /// <summary>
        /// Sets the low four bits; MarkDirty copies exactly this value into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0000000FU;

        /// <summary>
        /// Every field keeps the attribute text as received, with no parsing or checking against
        /// the meta constraints.
        /// </summary>
        private String adminSt;
        private String blkStQual;
        private String childAction;
        private String ctrl;
        private String descr;
        private String holdIntvl;
        private String id;
        private String key;
        private String lastBlkTs;
        private String lcOwn;
        private String modTs;
        private String mode;
        private String name;
        private String operSt;
        /// <summary>
        /// Used to add a child of ManagedObject type.
        /// This method is only used for navigation and do not cause any changes to server. 
        /// So, call of this method will leave the current MO in clean state.
        /// </summary>
        ///
        public void AddChild(ManagedObject mo)
        {
            // Appends straight to the child list without calling SetParentManagedObject, so this
            // method does not change the added object's parent link.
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
            // Uses the class's own element name, so callers need not know it.
            WriteXml(w, "mcpIf", option);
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
            // When only dirty objects are wanted and this one is clean, it returns before the
            // start tag, so neither this element nor any of its children are written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // For any option other than All the element is written with no attributes at all, only
            // its nested children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
                w.WriteAttributeString("blkStQual", this.blkStQual);
                w.WriteAttributeString("childAction", this.childAction);
                w.WriteAttributeString("ctrl", this.ctrl);
                w.WriteAttributeString("descr", this.descr);
                w.WriteAttributeString("dn", this.dn);
                w.WriteAttributeString("holdIntvl", this.holdIntvl);
                w.WriteAttributeString("id", this.id);
                w.WriteAttributeString("key", this.key);
                w.WriteAttributeString("lastBlkTs", this.lastBlkTs);
                w.WriteAttributeString("lcOwn", this.lcOwn);
                w.WriteAttributeString("modTs", this.modTs);
                w.WriteAttributeString("mode", this.mode);
                w.WriteAttributeString("name", this.name);
                w.WriteAttributeString("operSt", this.operSt);
                // If rn is empty but dn is set, rn is derived from dn. The pattern greedily
                // matches up to the last '/' outside square brackets, using a balancing group to
                // count bracket depth, and removes it: "sys/mcp/inst/if-[eth1/5]" becomes
                // "if-[eth1/5]", because the '/' inside the brackets is at depth one and is
                // skipped. With no such '/', dn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?
                    Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
                w.WriteAttributeString("status", this.status);
            }
            // Children go inside this element, before its end tag, and get the same option, so
            // each child applies its own dirty check.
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
            // Read before moving onto attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each pass positions the reader on the next attribute; Name and Value below then
            // refer to that attribute.
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "blkStQual":
                            this.blkStQual = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctrl":
                            this.ctrl = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "holdIntvl":
                            this.holdIntvl = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "key":
                            this.key = r.Value;
                            break;
                        case "lastBlkTs":
                            this.lastBlkTs = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "mode":
                            this.mode = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        // The fallback uses whatever dn holds at this moment, so it only works
                        // when the dn attribute comes earlier in the element; otherwise an empty
                        // rn stays empty.
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? 
                                Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;  
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unlisted attributes go to xtraProperty with a capitalised first
                            // letter.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If storing the value fails, for example when Add rejects a name that is
                    // already present, the value is assigned through the indexer instead, so a
                    // later attribute replaces an earlier one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content, so reading further would move into sibling or
            // parent nodes.
            if (isEmpty)
            {
                return;
            }
           
            // The first Read leaves the attribute position and steps into the element's content.
            while (r.Read())
            {
                // An end tag here is this element's own, because each child's LoadFromXml consumes
                // its subtree through its own end tag, as this method does; text, whitespace and
                // comment nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name alone picks which class to build.
                AciBase t = ClassFactory.CreateObject(r.Name);

                // The child is listed before it loads, and it gets the same handle, so the whole
                // subtree refers to one server.
                child.Add(t);
                t.LoadFromXml(r, Acihandle);                
            }            
        }
        /// <summary>
        /// Wraps id in square brackets after "if-", so an id containing '/' such as "eth1/5" stays
        /// one path segment; the dn fallback above relies on this.
        /// </summary>
        public override String MakeRn()
        {
            return String.Format("if-[{0}]", this.id);
        }
        /// <summary>
        /// Returns a fixed path without looking at the actual parent object; joined with MakeRn it
        /// gives a full path such as "sys/mcp/inst/if-[eth1/5]".
        /// </summary>
        public String MakePDn()
        {
            return String.Format("sys/mcp/inst");
        }
    }


}
