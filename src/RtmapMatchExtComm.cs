/*
 * Holds a managed object of class rtmapMatchExtComm that is read from and written to XML.
 * LoadFromXml copies the element's attributes into string fields, keeps unknown or failing
 * attributes in xtraProperty, and then creates and recursively loads one child per nested element
 * through ClassFactory. WriteXml writes the same fields as attributes in alphabetical order, then
 * the children, then closes the element. The static metadata gives the property rules, the single
 * allowed child class and the fixed rn text mextcomm.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    public class RtmapMatchExtComm : ManagedObject
    {
        private string childAction;
        private string criteria;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string type;

        /// <summary>
        /// Privileges for this class, repeated inside Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-connectivity-l3",
            "tenant-connectivity-l3",
            "tenant-ext-connectivity-l3"
        };

        /// <summary>
        /// Criteria is read-only; its listed values are defaultValue, exact and sub-group.
        /// </summary>
        public static readonly AciPropertyMeta CriteriaMeta = new AciPropertyMeta("Criteria", "criteria", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "exact", "sub-group" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to 128 characters drawn from letters, digits, space and the listed punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Read-only rn, with the same 0 and 256 bounds as dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-joined words from created, modified and deleted, e.g.
        /// "modified,deleted", or the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Type is read-only and lists nine values, from defaultValue through rt-type.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "ext-community", "reg-community", "rt-dst", "rt-nh", "rt-pervasive", "rt-src", "rt-tag", "rt-type" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Here the rn template is the fixed text mextcomm with no placeholder, unlike ent-{order}
        /// on the entry, and RtmapRsExtCommAtt is the only child class listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtmapMatchExtComm", "rtmapMatchExtComm", "mextcomm", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            "RtmapRsExtCommAtt"
        }, new string[] {
            "admin",
            "fabric-connectivity-l3",
            "tenant-connectivity-l3",
            "tenant-ext-connectivity-l3"
        }, new AciPropertyMeta[] {
            CriteriaMeta,
            DescrMeta,
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            NameMeta,
            RnMeta,
            StatusMeta,
            TypeMeta});

        /// <summary>
        /// Bits 0 to 3, value 15; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);

        public RtmapMatchExtComm()
        {
        }

        /// <summary>
        /// Sets the parent before registering with it, so pMo must not be null.
        /// </summary>
        public RtmapMatchExtComm(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Plain assignment, so bits outside the mask are cleared rather than kept.
            dirtyMask0 = FLD_MASK0;
        }

        private static Dictionary<string, int> criteriaValues;
        /// <summary>
        /// Readable only from derived classes or the same assembly, unlike the public getters.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string Criteria { get { return criteria; } }
        public string Descr { get { return descr; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Name { get { return name; } }
        public string Type { get { return type; } }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "rtmapMatchExtComm", option);
        }
        /// <summary>
        /// Dirty mode returns early when IsDirty is false; since each attribute needs option All, a
        /// dirty write produces the element and its children with no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("criteria", criteria);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
               // An empty rn is rebuilt from dn by deleting up to the last slash outside square
               // brackets, e.g. "uni/tn-a/ent-20/mextcomm" gives "mextcomm".
               w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("type", type);
            }
            // Children must be written before the end tag so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured while the reader is still on the element node; after MoveToNextAttribute it
            // sits on attributes, where IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())  {
                 try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "criteria":
                        criteria = r.Value;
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
                        // Only a dn attribute read earlier can supply the value; if an empty rn
                        // appears before dn, rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "type":
                        type = r.Value;
                        break;
                    default:                    
                        // Any attribute not matched above is stored here under its name with the
                        // first letter raised; if Add throws, the catch below stores it by indexer
                        // instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);                        
                        break;
                    }
                } 
                            catch{
                                // Every case above copies text without conversion, so this catch
                                // is reached only when something else in the switch throws, such
                                // as Add.
                                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;    
                               }
                }
            // A self-closing element has no nested nodes to read, so loading ends after the
            // attributes.
            if (isEmpty) {
                return;
            }
            // Text, whitespace and other non-element nodes are skipped; the first end tag reached
            // belongs to this element because each child's LoadFromXml consumes its own subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to child before it loads, so it stays in the list even if its
                // own loading throws.
                AciBase crd = ClassFactory.CreateObject(r.Name); child.Add(crd); crd.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always returns the literal text None.
            return string.Format("{0}", "None");
        }
    }
}
