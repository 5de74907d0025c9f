using System;
using System.Text;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Class that represents SPAN Container (managed object)
    /// </summary>
    public class SpanSpanCont : ManagedObject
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
        private ushort uid;
        /// <summary>
        /// uid
        /// </summary>
        public ushort Uid
        {
            get { return uid; }
        }
        #endregion
    
        #region Constructors
    
        /// <summary>
        /// Constructor.
        /// </summary>
        public SpanSpanCont()
        {
        }
    
        /// <summary>
        /// Constructor for SpanSpanCont.
        /// </summary>
        /// <param name="parentMo">Parent MO for SpanSpanCont </param>
        public SpanSpanCont(ManagedObject parentMo)
        {
            // As with the other classes, the parent link is set first and then this object is
            // registered as a child. A null parentMo throws after SetParentManagedObject has run.
            SetParentManagedObject(parentMo);
            parentMo.AddManagedObject(this);
        }
    
        #endregion

        /// <summary>
        /// The bits are dn 0, rn 1, status 2 and dbg 3. The write code tests each bit by these same
        /// positions, so a change to either side must keep them in step.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 << 0 /*dn*/ | (uint)1 << 1 /*rn*/ | (uint)1 << 2 /*status*/ | (uint)1 << 3 /*dbg*/;
        /// <summary>
        /// Mark the object dirty before updating
        /// </summary>
        public override void MarkDirty() {
            // This sets all four bits, so after the call a Dirty write emits dn, rn, status and
            // every extra property.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Method to add a managed object to child collection of SpanSpanCont. 
        /// <para>E.g FaultInst</para>
        /// </summary>
        /// <param name="mo">ManagedObject to be added as child</param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
            }
        
        /// <summary>
        /// Method to write XML.
        /// <para> Writes Managed Object of type SpanSpanCont
        ///        to XmlWriter, based on <c>writeXmlOption</c> 
        ///        Creates an element of type <c>spanSpanCont</c></para>
        /// </summary>
        /// <param name="writer">Instance of XmlWriter</param>
        /// <param name="writeXmlOption" />XML Write Option(Default value: WriteXmlOption.All)<para>The possible values are All, Dirty </para>
        /// <overloads> 
        /// This method has 2 overloads, one without an element name which calls the other
        ///              with the element name <c>spanSpanCont</c>.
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
            this.WriteXml(writer, "spanSpanCont", writeXmlOption);
        }
    
        /// <summary>
        /// Method to write XML.
        /// <para> Writes Managed Object of type SpanSpanCont
        ///        to XmlWriter, based on <c>writeXmlOption</c> 
        ///        Creates an element of type <c> given localName </c></para>
        /// </summary>
        /// <param name="writer">Instance of XmlWriter</param>
        /// <param name="localName">Element name</param>
        /// <param name="writeXmlOption" />XML Write Option(Default value: WriteXmlOption.All)<para>The possible values are All, Dirty </para>
        /// <overloads> 
        /// This method has 2 overloads, one without an element name which calls the other
        ///              with the element name <c>spanSpanCont</c>.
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
            // In Dirty mode, IsDirty decides whether this element and its subtree are written at
            // all. The mask bits then pick the attributes.
            if (writeXmlOption == WriteXmlOption.Dirty && !this.IsDirty()) {
                    return;
            }
            writer.WriteStartElement(localName);
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("childAction", this.childAction);
              }
            // A masked attribute is written in All mode, and in Dirty mode only when its bit is
            // set. Attributes that are not masked, such as lcOwn, modTs and uid, are written only
            // for All.
            if (writeXmlOption != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 0 /* dn */) != 0) {
                    writer.WriteAttributeString("dn", this.dn);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("lcOwn", this.lcOwn);
              }
            if (writeXmlOption == WriteXmlOption.All) {
                    writer.WriteAttributeString("modTs", this.modTs);
              }
            if (writeXmlOption != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 1 /* rn */) != 0) {
                    // When rn is empty, the last segment of dn stands in for it. For example, dn
                    // "a/b/span" is written as rn "span".
                    writer.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
              }
            if (writeXmlOption != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 2 /* status */) != 0) {
                    writer.WriteAttributeString("status", this.status);
              }
            if (writeXmlOption == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                    // XmlConvert writes uid as invariant-culture digits, in the range 0 to 65535.
                    writer.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
              }
            // Bit 3 controls the extra properties as a group, so either all of them are written or
            // none. Their keys are lower-cased on the first letter to reverse the upper-casing
            // applied on load.
            if (writeXmlOption != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 3 /* dbg */) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    writer.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                    }
                }
            this.childWriteXml(writer, writeXmlOption);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Method to create object from XML and loads.
        /// <para> Creates an Managed Object of type SpanSpanCont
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
            // The empty-element flag is taken before the attribute moves change the reader's
            // current node.
            bool isEmptyElement = reader.IsEmptyElement;
            SetHandle(Acihandle);
            while (reader.MoveToNextAttribute()) {
                try {
                    switch (reader.Name) {
                        case "childAction":
                            childAction = reader.Value;
                            break;
                        case "dn":
                            dn = reader.Value;
                            break;
                        case "lcOwn":
                            lcOwn = reader.Value;
                            break;
                        case "modTs":
                            modTs = reader.Value;
                            break;
                        case "rn":
                            // The fallback to the dn's last segment needs dn to come before rn
                            // among the attributes. Otherwise an empty rn is kept as it is.
                            rn = (string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
                            break;
                        case "status":
                            status = reader.Value;
                            break;
                        case "uid":
                            // ToUInt16 throws on text that is not a number, or on a value outside
                            // 0 to 65535. The catch then stores the raw text in xtraProperty as
                            // "Uid", and uid keeps its previous value.
                            uid = XmlConvert.ToUInt16(reader.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
                            break;
                    }
                } catch {
                    // An unknown attribute, or a uid that fails to parse, is kept under its
                    // upper-cased name.
                    xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
                }
                }
            // A self-closing element has no children or end tag to consume.
            if (isEmptyElement) return;
            while (reader.Read()) {
            if (reader.NodeType == XmlNodeType.EndElement) break;
            if (reader.NodeType != XmlNodeType.Element) continue;
                    // Child types are resolved by element name and loaded recursively with the
                    // same handle. Each nested load is expected to stop at its own end tag.
                    AciBase child = ClassFactory.CreateObject(reader.Name);
                    this.child.Add(child);
                    child.LoadFromXml(reader, Acihandle);
                }
      }

    
        /// <summary>
        /// Makes parent DN of SpanSpanCont Managed Object.
        /// </summary>
        /// <returns>Parent DN String</returns>
        public string MakePDn() {
          // This always yields the literal "None", not a dn built from a parent.
          return String.Format("None");
        }
    
        /// <summary>
        /// List of user who attained AccessPrivilege to this managed object
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        #region Meta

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
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"} );
    
        /// <summary>
        /// This class contains the meta information of the managed object in the fabric.
        /// It contains the details given in the model for the managed object
        /// that includes the properties and their corresponding meta data.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanSpanCont", "spanSpanCont", "span", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  }, new[] { "admin" }, new[] { DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,UidMeta});
        #endregion 
    }
}
