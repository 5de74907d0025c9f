/*
 * Holds one ipv4Entity managed object as a set of string attributes that are filled only from XML
 * and written back out as XML. LoadFromXml copies known attributes into the private fields, keeps
 * unknown ones in xtraProperty, and builds children through ClassFactory. WriteXml emits the same
 * attributes and then passes the children to childWriteXml. In both directions rn is derived from
 * dn when rn is empty, using the same bracket-aware expression. The static Meta fields record each
 * attribute's XML name, access type and listed values for code that works from metadata.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// Entity used to store IP address entries for this APIC.  This MO is used by the system for internal addresses and should not be configured by users.
    /// </summary>
    public class Ipv4Entity : ManagedObject
    {
        /// <summary>
        /// Each field has only a getter, so after construction its value changes only through
        /// LoadFromXml; until then every one is null.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operErr;
        private string operSt;
        /// <summary>
        /// MarkDirty stores this value into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public Ipv4Entity()
        {
        }
        //Initialize by Parent and seft will add in child list
        public Ipv4Entity(ManagedObject pMo)
        {
            //default is Containment Relation
            SetParentManagedObject(pMo);
            // The parent link is set before the object joins the parent's child list; a null pMo
            // throws here at the latest.
            pMo.AddManagedObject(this);
        }
        //Mark whole MO DIRTY
        public override void MarkDirty()
        {
            // Replaces the whole mask rather than adding bits, so any earlier value of dirtyMask0
            // is overwritten with FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }
        // Access Privilege
        public static string[] AccessPrivilege = { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", };
        // Admin state of Ipv4Entity.
        public string AdminSt
        {
            get { return this.adminSt;}
        }
        // Support for CreatedBy, ModifiedBy and DeletedBy option. Not intended for direct use.
        protected internal string ChildAction
        {
            get { return this.childAction;}
        }
        // Owner of Ipv4Entity.
        public string LcOwn
        {
            get { return this.lcOwn;}
        }
        // Timestamp of Ipv4Entity.
        public string ModTs
        {
            get { return this.modTs;}
        }
        // reference of Ipv4Entity to MonPolDef.
        public string MonPolDn
        {
            get { return this.monPolDn;}
        }
        //  Name is an identifier for specifying the address pool. We allow multiple entities of this class in a DME, so we choose a unique address as the name.
        public string Name
        {
            get { return this.name;}
        }
        // Reports Ipv4Entity operational errors.
        public string OperErr
        {
            get { return this.operErr;}
        }
        // Determines operational state of Ipv4Entity as reported by the server.
        public string OperSt
        {
            get { return this.operSt;}
        }

        #region  Child Container
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase.
            child.Add((AciBase)mo);
        }
        #endregion

        #region SaveData
        //XML Serialize
        //XmlWriter or XmlDocument will convert special charaters into  xml format
        //Provide WriteXml(w) for XmlDocument and Backward compatible
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses ipv4Entity as the element name, the same XML name given to Meta.
            WriteXml(w, "ipv4Entity", option);//Class Definition
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // With the Dirty option, an object that IsDirty reports as clean writes nothing at
            // all, not even its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);
            // Every attribute is written only for All, so any other option that gets past the
            // check above yields a bare element holding just the children's output.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("adminSt", this.adminSt);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", this.childAction);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", this.dn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", this.modTs);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("name", this.name);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("operErr", this.operErr);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("operSt", this.operSt);
            // When rn is empty but dn is set, rn is derived by deleting everything up to the last
            // slash that lies outside square brackets; the balancing group d counts open brackets,
            // and the conditional rejects a slash while one is still open. For dn
            // sys/ipv4/inst/dom-[a/b] the match is sys/ipv4/inst/, so rn becomes dom-[a/b] rather
            // than b]. A non-empty rn is written unchanged.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", this.status);
            // Children are written after all attributes and before the end tag, with the same
            // option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region ReadData

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement is
            // false and the element's own value would be lost.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are matched by exact, case-sensitive name.
            while (r.MoveToNextAttribute())
            {

                try
                {
                    switch (r.Name)
                    {
                          case "adminSt":  this.adminSt = r.Value;
                            break;
                          case "childAction":  this.childAction = r.Value;
                            break;
                          case "dn":  this.dn = r.Value;
                            break;
                          case "lcOwn":  this.lcOwn = r.Value;
                            break;
                          case "modTs":  this.modTs = r.Value;
                            break;
                          case "monPolDn":  this.monPolDn = r.Value;
                            break;
                          case "name":  this.name = r.Value;
                            break;
                          case "operErr":  this.operErr = r.Value;
                            break;
                          case "operSt":  this.operSt = r.Value;
                            break;
                          // Same derivation as in WriteXml, but it sees dn only if the dn
                          // attribute came earlier in the element; an empty rn that precedes dn
                          // stays empty.
                          case "rn":  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                          case "status":  this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with the first character upper-cased, so
                            // fooBar is stored as FooBar.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception while storing an attribute lands here, so a name whose Add
                    // fails is stored by indexer instead, overwriting any existing entry rather
                    // than stopping the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the nodes that follow it in the parent.
            if (isEmptyElement)
                return;

            #region Load Child
            AciBase objChild;//Class name generate by CodeGen;
            while (r.Read())
            {
                // The first end tag met here is taken as this element's own, which holds only if
                // each child's LoadFromXml stops on its own last node, as this method does.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child is added to the list before it loads and receives the same
                    // handle; text and whitespace nodes are skipped.
                    objChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(objChild);
                    objChild.LoadFromXml(r, Acihandle);
                }

            }
            #endregion Load Child
        }

        #endregion

        public string MakePDn()
        {
            // The format string has no placeholders, so the extra argument is ignored and the
            // result is always sys.
            return string.Format(@"sys", "");
        }

        #region Meta
        /// <summary>
        /// AdminSt is ReadOnly here, matching its getter-only property.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the only property marked CreateOnly; all the others except Status are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1u, 128u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property, and its pattern accepts comma-separated created,
        /// modified and deleted, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The property list covers every attribute WriteXml writes except childAction, the
        /// privilege list repeats AccessPrivilege, and the object as a whole is marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("Ipv4Entity", "ipv4Entity", "ipv4", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "Ipv4Inst" }, new string[] { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });
        #endregion
    }


}
