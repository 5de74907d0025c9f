/*
 * Models an output-only managed object carrying administrative, owner and operational state
 * strings, loaded from XML and written back out. LoadFromXml assigns known attributes to fields
 * and routes unknown ones to xtraProperty. It then builds nested children through ClassFactory up
 * to the element's end tag. WriteXml writes every attribute alphabetically in All mode, derives rn
 * from dn when rn is empty, and then writes the children. MarkDirty resets dirtyMask0, and a
 * Dirty-mode write is skipped whenever IsDirty returns false.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class LacpEntity : ManagedObject
    {
        /// <summary>
        /// All fields are strings kept exactly as read. Values such as adminSt or operSt are not
        /// checked against the allowed names listed in their metadata.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string operErr;
        private string operSt;
        public LacpEntity()
        {
        }
        /// <summary>
        /// Sets the parent before calling pMo.AddManagedObject, so the parent link exists during
        /// registration. A null pMo ends in a NullReferenceException by the second call at the
        /// latest.
        /// </summary>
        public LacpEntity(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Meta below receives a separate array with the same five names, so writing to this public
        /// array leaves Meta unchanged.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" };
        //Properties
        /// <summary>
        /// AdminSt is an attribute
        /// </summary>
        public string AdminSt { get { return adminSt; } }
        /// <summary>
        /// Unlike the other attributes, this getter is visible only to subclasses and to the same
        /// assembly.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// LcOwn is an attribute
        /// </summary>
        public string LcOwn { get { return lcOwn; } }
        /// <summary>
        /// ModTs is an attribute
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Name is an attribute
        /// </summary>
        public string Name { get { return name; } }
        /// <summary>
        /// OperErr is an attribute
        /// </summary>
        public string OperErr { get { return operErr; } }
        /// <summary>
        /// OperSt is an attribute
        /// </summary>
        public string OperSt { get { return operSt; } }
        /// <summary>
        /// Add child Managed Object
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Adds to the inherited child list without setting the child's parent, unlike the pMo
            // constructor.
            child.Add(mo);
        }
        /// <summary>
        /// Write to an XML
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name "lacpEntity", matching the XML name in Meta.
            WriteXml(w, "lacpEntity", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object for which IsDirty returns false produces no output at all,
            // not even for its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Each attribute is written only in All mode. All of them are strings, so none needs
            // XmlConvert.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("adminSt", adminSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operErr", operErr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", operSt);
            // An empty rn is derived from dn by dropping everything through the last '/' that is
            // not inside square brackets. For example, "sys/lacp" gives "lacp", and a dn without
            // such a '/' is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children are written with the same option, before this element's end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Load from an XML
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element, because IsEmptyElement
            // reports false once an attribute is current.
            bool isRootEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            adminSt = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        // An empty rn can only be derived if dn appears before it among the
                        // attributes.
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
                        case "operErr":
                            operErr = r.Value;
                            break;
                        case "operSt":
                            operSt = r.Value;
                            break;
                        case "rn":
                            // Takes the incoming rn as is, unless it is empty and dn is known. In
                            // that case the last unbracketed segment of dn is used instead.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attributes not listed above are kept with an upper-cased first
                            // letter.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from an assignment stores the raw value as an extra property
                    // instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Stops here for a self-closing element, which has no child nodes or end tag.
            if (isRootEmpty) return;
            // Reads forward through the content, creating one child per element. It returns with
            // the reader on this element's end tag.
            while (r.Read())
            {
                // Nested elements consume their own end tags in their own LoadFromXml, so the
                // first end tag seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                }
                else
                {
                    // The concrete type comes from the element name. The child is added to the
                    // list first and then loads itself, including its own descendants.
                    AciBase aciObject = ClassFactory.CreateObject(r.Name);
                    child.Add(aciObject);
                    aciObject.LoadFromXml(r, Acihandle);
                }
            }
        }
        public string MakePDn()
        {
            // Always returns the fixed string "sys", independent of dn.
            String PDn = "sys";
            return PDn;
        }
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts up to six error words separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// Collects every property entry except childAction. The "LacpInst" array is passed in as
        /// given.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LacpEntity", "lacpEntity", "lacp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "LacpInst" }, new string[] { "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" }, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });
        public override void MarkDirty()
        {
            // Overwrites rather than ORs, leaving exactly the low four bits of the mask set.
            dirtyMask0 = FLD_MASK0;
        }

        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Maps each XML attribute to its 1-based position in WriteXml's alphabetical output order,
        /// with childAction second.
        /// </summary>
        private static Dictionary<string, int> attributeOrder = new Dictionary<string, int>() { { "adminSt", 1 }, { "childAction", 2 }, { "dn", 3 }, { "lcOwn", 4 }, { "modTs", 5 }, { "name", 6 }, { "operErr", 7 }, { "operSt", 8 }, { "rn", 9 }, { "status", 10 }, };
    }
}
