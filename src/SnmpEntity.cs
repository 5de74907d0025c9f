/*
 * Models an entity carrying admin and operational state, an error list, a monitoring policy
 * reference and a name, and moves it to and from XML. LoadFromXml copies each recognised attribute
 * into its field, keeps the rest in xtraProperty, then builds and loads one child per nested
 * element through ClassFactory. WriteXml writes all eleven attributes only for the All option;
 * under Dirty it writes nothing for an object that reports clean, and otherwise a bare element
 * around the children's output. No field has a setter, so values come only from LoadFromXml.
 */
using Calranex.Aci;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class SnmpEntity : ManagedObject
    {
        #region Fields

        private string adminSt;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operErr;
        private string operSt;
        /// <summary>
        /// Bits 1, 2, 4 and 8 as one block; WriteXml here checks only IsDirty and no single bit.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #endregion

        #region Constructor and MarkDirty
        public SnmpEntity()
        {
        }

        /// <summary>
        /// Sets pMo as parent, then registers this object with pMo; pMo is dereferenced directly.
        /// </summary>
        public SnmpEntity(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Replaces the mask outright instead of OR-ing into it.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Properties

        public string AdminSt
        {
            get
            {
                return adminSt;
            }
        }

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

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string OperErr
        {
            get
            {
                return operErr;
            }
        }

        public string OperSt
        {
            get
            {
                return operSt;
            }
        }

        #endregion
        #region AddChild and WriteXmlSnmpEntity

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "snmpEntity", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes no element at all, and its children are skipped
            // too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is gated on All only, so a Dirty write of a dirty object emits an
            // element without attributes.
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
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operErr", operErr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", operSt);
            // With rn empty and dn set, everything through the last '/' outside square brackets is
            // removed from dn; "sys/snmp" becomes "snmp". With both empty, the empty rn is written
            // unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before MoveToNextAttribute, since the reader then sits on attribute nodes
            // instead of the element.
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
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
                            // Uses dn only if the dn attribute was read earlier in this element;
                            // otherwise the empty rn value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes without a field are stored by name so they are not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The indexer overwrites, so a key that Add could not insert still ends up
                    // holding this attribute's text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements have no child elements or end tag to consume.
            if (isEmpty) return;
            while (r.Read())
            {
                // Stops at this element's end tag; each child reads through its own end tag, so
                // the loop never sees nested ones.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Each nested element becomes a child object of whatever type ClassFactory returns
                // for the element name, and it is added before it loads.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        public string MakePDn()
        {
            // Returns the fixed text "sys" with no placeholders.
            return String.Format(@"sys");
        }

        /// <summary>
        /// Same seven privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{"0-4294967295"});
        /// <summary>
        /// Unlike the other properties here, name is marked CreateOnly, with bounds 1 and 128 in
        /// place of the 0 and 256 used for dn and rn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] { },new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to six comma-separated codes from the listed set, such as "sock-err,ipc-err",
        /// and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { },new string[]{"0-4294967295"});
        /// <summary>
        /// Lists the values operSt may take; the field itself is a plain string and LoadFromXml
        /// stores any text it receives.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },new string[]{"0-4294967295"});

/// <summary>
/// Collects the ten property descriptors above and marks the class OutputOnly, so the model
/// describes this entity as output only.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("SnmpEntity", "snmpEntity", "snmp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "SnmpInst" }, new string[] { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });
    }

}
