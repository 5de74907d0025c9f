/*
 * Models an object whose name, owner tag, modification stamp and child action can only be read,
 * and moves it to and from XML. LoadFromXml fills the private fields from the attributes of the
 * current element. It keeps unknown or failing attributes in xtraProperty, then builds and loads
 * one child per nested element through ClassFactory. WriteXml emits the known attributes only for
 * the All option, then passes the same option on to childWriteXml. No field has a setter, so
 * values arrive only through LoadFromXml.
 */
using Calranex.Aci;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class SnmpCtxDef : ManagedObject
    {
        #region Fields

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Bits 1, 2, 4 and 8 together; MarkDirty sets them as a block, and this class's WriteXml
        /// never tests them one at a time.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #endregion

        #region Constructor and MarkDirty
        public SnmpCtxDef()
        {
        }

        /// <summary>
        /// Links both ways: records pMo as the parent, then adds this object to pMo's own children,
        /// so pMo is dereferenced directly and must be supplied.
        /// </summary>
        public SnmpCtxDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns instead of OR-ing, so whatever bits were set before are replaced by the full
            // mask.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Properties

        protected internal string ChildAction
        {
            get
            {
                return childAction;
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
            get
            {
                return name;
            }
        }

        #endregion
        #region AddChild and WriteXmlSnmpCtxDef

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "snmpCtxDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that reports clean writes nothing at all, not even its start
            // tag or its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute below is gated on All alone, so a Dirty write of a dirty object
            // yields an element with no attributes that wraps only the children's output.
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
            // When rn is empty but dn is not, rn is derived by deleting everything up to the last
            // '/' that lies outside square brackets; the balancing group d counts open brackets,
            // and the conditional rejects a '/' while any are open. For example,
            // "uni/tn-a/ctx-[x/y]" gives "ctx-[x/y]", because the later '/' is inside brackets.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, because once the reader sits on an attribute
            // node this no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                        case "rn":
                            // Same derivation as in WriteXml, but it uses dn only if the dn
                            // attribute came earlier in the element; otherwise dn is still unset
                            // and the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes with no matching field are kept by name, so they survive
                            // a load instead of being dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // If storing fails, for instance when Add meets a key already present, the
                    // indexer overwrites the entry, so the last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (isEmpty) return;
            while (r.Read())
            {
                // Stops at this element's own end tag; each child's LoadFromXml consumes its own
                // subtree up to its end tag, so nested end tags never reach this test.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        public string MakePDn()
        {
            // Returns the literal "None" with no placeholders.
            return String.Format(@"None");
        }

        public static string[] AccessPrivilege = { "access-protocol-mgmt", "admin", "fabric-protocol-mgmt", "tenant-connectivity-l3" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },new string[]{"0-4294967295"});

/// <summary>
/// Combines the six property descriptors above with the same four privilege names as
/// AccessPrivilege, and marks the class OutputOnly.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("SnmpCtxDef", "snmpCtxDef", "snmpctx", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "SnmpCommunityP" }, new string[] { "access-protocol-mgmt", "admin", "fabric-protocol-mgmt", "tenant-connectivity-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });
    }

}
