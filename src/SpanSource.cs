using System;
using System.Text;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Class that represents Source for SPAN (managed object)
    /// </summary>
    public class SpanSource : ManagedObject
    {
        #region Properties

        private string childAction;
        /// <summary>
        /// Child Action
        /// <para>The possible values are: <c>created, deleted, modified</c></para>
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        private string descr;
        /// <summary>
        /// Description
        /// </summary>
        public string Descr
        {
            get { return descr; }
        }
        private string dir;
        /// <summary>
        /// Direction
        /// <para>The possible values are: <c>both, defaultValue, in, out</c></para>
        /// </summary>
        public string Dir
        {
            get { return dir; }
        }
        private string domain;
        /// <summary>
        /// Domain
        /// </summary>
        public string Domain
        {
            get { return domain; }
        }
        private string lcOwn;
        /// <summary>
        /// Specifies where this object comes from. It can be a MO created locally on the APIC by the admin or user, or it can be a policy that was resolved due to associations between objects, or it can be pushed from the physical hardware to the arvitai subsystem.
        /// <para>The possible values are: <c>defaultValue, implicit, local, policy, replica, resolveOnBehalf</c></para>
        /// </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }
        private string modTs;
        /// <summary>
        /// Modification Timestamp
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }
        private string mode;
        /// <summary>
        /// Mode
        /// <para>The possible values are: <c>access, defaultValue, fabric</c></para>
        /// </summary>
        public string Mode
        {
            get { return mode; }
        }
        private string monPolDn;
        /// <summary>
        /// Monitoring Policy Distinguished Name
        /// </summary>
        public string MonPolDn
        {
            get { return monPolDn; }
        }
        private string name;
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return name; }
        }
        private string type;
        /// <summary>
        /// Type
        /// <para>The possible values are: <c>defaultValue, encap, port, port-encap</c></para>
        /// </summary>
        public string Type
        {
            get { return type; }
        }
        #endregion
    
        #region Constructors
    
        /// <summary>
        /// Constructor.
        /// </summary>
        public SpanSource()
        {
        }
    
        /// <summary>
        /// Constructor for SpanSource.
        /// </summary>
        /// <param name="parentMo">Parent MO for SpanSource </param>
        public SpanSource(ManagedObject parentMo)
        {
            // The parent is set before the object is added to the parent's children, so the parent
            // already sees this object's parent link when it is registered. A null parentMo throws
            // here, after SetParentManagedObject has already run.
            SetParentManagedObject(parentMo);
            parentMo.AddManagedObject(this);
        }
    
        #endregion

        /// <summary>
        /// Bits 0 to 3 form the whole dirty mask for this class. No write branch here tests the
        /// mask; in Dirty mode it only decides, through IsDirty, whether the element is written at
        /// all.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3;
        /// <summary>
        /// Mark the object dirty before updating
        /// </summary>
        public override void MarkDirty() {
            // This replaces the mask rather than OR-ing into it, so every call leaves exactly bits
            // 0 to 3 set.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Method to add a managed object to child collection of SpanSource. 
        /// <para>E.g FaultInst</para>
        /// </summary>
        /// <param name="mo">ManagedObject to be added as child</param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
            }
        
        /// <summary>
        /// Method to write XML.
        /// <para> Writes Managed Object of type SpanSource
        ///        to XmlWriter, based on <c>writeXmlOption</c> 
        ///        Creates an element of type <c>spanSource</c></para>
        /// </summary>
        /// <param name="writer">Instance of XmlWriter</param>
        /// <param name="writeXmlOption" />XML Write Option(Default value: WriteXmlOption.All)<para>The possible values are All, Dirty </para>
        /// <overloads> 
        /// This method has 2 overloads, one without an element name which calls the other
        ///              with the element name <c>spanSource</c>.
        ///<para> Usage: </para>
        /// <code>
        /// ISession session=new Session();
        /// AciHandle handle=new AciHandle(session);
        /// AciLogin login=new AciLogin("http://apic.example","XmlApi69","apic#fallback","<user>","<password>");
        /// login.Login();
        /// XmlClient client=new XmlClient(handle, login);
        /// FvTenant fvTenant=new FvTenant(tnFvTenantName: "t1");
        /// FvCtx fvCtx=new FvCtx(fvTenant, tnFvCtxName: "ctx1");
        /// fvTenant.WriteObject();
        /// XmlWriter writer = XmlWriter.Create(new System.Text.StringBuilder());
        /// fvCtx.WriteXml(writer);
        /// </code>
        /// </overloads> 
        public override void WriteXml(XmlWriter writer, WriteXmlOption writeXmlOption = WriteXmlOption.All) {
            this.WriteXml(writer, "spanSource", writeXmlOption);
        }
    
        /// <summary>
        /// Method to write XML.
        /// <para> Writes Managed Object of type SpanSource
        ///        to XmlWriter, based on <c>writeXmlOption</c> 
        ///        Creates an element of type <c> given localName </c></para>
        /// </summary>
        /// <param name="writer">Instance of XmlWriter</param>
        /// <param name="localName">Element name</param>
        /// <param name="writeXmlOption" />XML Write Option(Default value: WriteXmlOption.All)<para>The possible values are All, Dirty </para>
        /// <overloads> 
        /// This method has 2 overloads, one without an element name which calls the other
        ///              with the element name <c>spanSource</c>.
        ///<para> Usage: </para>
        /// <code>
        /// ISession session=new Session();
        /// AciHandle handle=new AciHandle(session);
        /// AciLogin login=new AciLogin("http://apic.example","XmlApi69","apic#fallback","<user>","<password>");
        /// login.Login();
        /// XmlClient client=new XmlClient(handle, login);
        /// FvTenant fvTenant=new FvTenant(tnFvTenantName: "t1");
        /// FvCtx fvCtx=new FvCtx(fvTenant, tnFvCtxName: "ctx1");
        /// fvTenant.WriteObject();
        /// XmlWriter writer = XmlWriter.Create(new System.Text.StringBuilder());
        /// fvCtx.WriteXml(writer, "fvCtx");
        /// </code>
        /// </overloads> 
        public override void WriteXml(XmlWriter writer, string localName, WriteXmlOption writeXmlOption = WriteXmlOption.All) {
            // In Dirty mode an object that is not dirty writes nothing, not even an empty element,
            // and its children are skipped along with it.
            if (writeXmlOption == WriteXmlOption.Dirty && !this.IsDirty()) {
                    return;
            }
            writer.WriteStartElement(localName);
            // Every attribute of this class is written only for All. A Dirty write therefore emits
            // an element with no attributes, followed by the children written in Dirty mode.
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("childAction", this.childAction);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("descr", this.descr);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("dir", this.dir);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("dn", this.dn);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("domain", this.domain);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("lcOwn", this.lcOwn);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("modTs", this.modTs);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("mode", this.mode);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("monPolDn", this.monPolDn);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("name", this.name);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    // When rn is empty but dn is known, the last dn segment is written instead.
                    // For example, dn "uni/x/src-a" gives rn "src-a".
                    writer.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("status", this.status);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("type", this.type);
              }
            // Children are written inside this element, after all attributes, because XmlWriter
            // does not accept attributes once child content has begun.
            this.childWriteXml(writer, writeXmlOption);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Method to create object from XML and loads.
        /// <para> Creates an Managed Object of type SpanSource
        ///        from XmlReader.
        /// </para>
        /// </summary>
        /// <param name="reader">Instance of XmlReader</param>
        /// <param name="Acihandle">AciHandle instance</param>
        /// <overloads> 
        /// <para> Usage: </para>
        /// <code>
        /// mo = new ManagedObject(new AciHandle(),"");
        /// mo.LoadFromXml(reader);
        /// </code>
        /// </overloads> 
        public override void LoadFromXml(XmlReader reader, AciHandle Acihandle = null) {
            // IsEmptyElement is read before the attribute loop, because MoveToNextAttribute moves
            // the reader onto attribute nodes and the flag no longer describes the element from
            // there.
            bool isEmptyElement = reader.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes that this class does not model go to xtraProperty with an upper-cased
            // first letter. A repeated unknown name makes Add throw inside the catch, and that
            // exception leaves this method.
            while (reader.MoveToNextAttribute()) {
                try {
                    switch (reader.Name) {
                        case "childAction":
                            childAction = reader.Value;
                            break;
                        case "descr":
                            descr = reader.Value;
                            break;
                        case "dir":
                            dir = reader.Value;
                            break;
                        case "dn":
                            dn = reader.Value;
                            break;
                        case "domain":
                            domain = reader.Value;
                            break;
                        case "lcOwn":
                            lcOwn = reader.Value;
                            break;
                        case "modTs":
                            modTs = reader.Value;
                            break;
                        case "mode":
                            mode = reader.Value;
                            break;
                        case "monPolDn":
                            monPolDn = reader.Value;
                            break;
                        case "name":
                            name = reader.Value;
                            break;
                        case "rn":
                            // The rn fallback works only if dn has already been read, so it
                            // depends on dn appearing before rn in the attribute order. When rn
                            // comes first, an empty rn stays empty.
                            rn = (string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
                            break;
                        case "status":
                            status = reader.Value;
                            break;
                        case "type":
                            type = reader.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
                            break;
                    }
                } catch {
                    // If a typed assignment fails, the raw text is kept in xtraProperty rather
                    // than lost.
                    xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
                }
                }
            // A self-closing element has no end tag, so reading further would consume the
            // siblings' nodes.
            if (isEmptyElement) return;
            // This consumes nodes up to this element's own end tag. Each child's LoadFromXml is
            // expected to consume its own subtree, so the next EndElement seen here belongs to
            // this element.
            while (reader.Read()) {
            if (reader.NodeType == XmlNodeType.EndElement) break;
            if (reader.NodeType != XmlNodeType.Element) continue;
                    // The element name selects the concrete class through ClassFactory. Each child
                    // is added to the collection before it is loaded.
                    AciBase child = ClassFactory.CreateObject(reader.Name);
                    this.child.Add(child);
                    child.LoadFromXml(reader, Acihandle);
                }
      }

        /// <summary>
        /// gives the RN format of SpanSource
        /// </summary>
        /// <returns>RN String</returns>
        public override string MakeRn() {
          // The relative name is "src-" followed by name. For example, name "a1" gives "src-a1"; a
          // null name gives "src-".
          return String.Format("src-{0}", this.name);
       }
    
        /// <summary>
        /// Makes parent DN of SpanSource Managed Object.
        /// </summary>
        /// <returns>Parent DN String</returns>
        public string MakePDn() {
          // This always returns the literal text "None" and never the parent's dn.
          return String.Format("None");
        }
    
        /// <summary>
        /// List of user who attained AccessPrivilege to this managed object
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-protocol-l2" };

        #region Meta

        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciPropertyMeta DirMeta = new AciPropertyMeta("Dir", "dir", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"both","defaultValue","in","out"}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, Convert.ToUInt32(0), Convert.ToUInt32(256), null, new string[] {}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciPropertyMeta DomainMeta = new AciPropertyMeta("Domain", "domain", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, Convert.ToUInt32(0), Convert.ToUInt32(512), null, new string[] {}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue","never"}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"access","defaultValue","fabric"}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, Convert.ToUInt32(0), Convert.ToUInt32(256), null, new string[] {}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string[] {}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, Convert.ToUInt32(0), Convert.ToUInt32(256), null, new string[] {}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"defaultValue","encap","port","port-encap"}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanSource", "spanSource", "src-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] { "FaultCounts","HealthInst","SpanRsSpanSrcToL1IfAtt","SpanRsSpanSrcToL2CktEpAtt" }, new[] { "admin","tenant-protocol-l2" }, new[] { DescrMeta,DirMeta,DnMeta,DomainMeta,LcOwnMeta,ModTsMeta,ModeMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta,TypeMeta});
        #endregion 
    }
}
