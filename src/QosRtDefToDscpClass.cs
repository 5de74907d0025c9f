using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
    /// <summary>
    /// Read-only relation record that points from a QoS policy to its default DSCP class; the
    /// controller fills it and the class only reads and writes it back.
    /// </summary>
    public class QosRtDefToDscpClass : ManagedObject
    {
        /// <summary>
        /// Member variable for 'childAction' property
        /// </summary>
        private string childAction;
        /// <summary>
        /// Member variable for 'lcOwn' property
        /// </summary>
        private string lcOwn;
        /// <summary>
        /// Member variable for 'modTs' property
        /// </summary>
        private string modTs;
        /// <summary>
        /// Member variable for 'tCl' property
        /// </summary>
        private string tCl;
        /// <summary>
        /// Member variable for 'tDn' property
        /// </summary>
        private string tDn;
        /// <summary>
        /// Default constructor
        /// </summary>
        public QosRtDefToDscpClass() : base()
        {
        }
        /// <summary>
        /// Constructor taking a parent Managed object.
        /// The created object will be automatically added as a child to the parent managed object.
        /// </summary>
        public QosRtDefToDscpClass(ManagedObject pMo)
        {
            // The parent is set before the object is added to it, so rn, dn and the parent dn are
            // in place when the parent takes the child.
            SetParentManagedObject(pMo); //	This will set rn, dn and parentdn of the parent, if parent is not set. 
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Shadows the base mask; MarkDirty copies this value into dirtyMask0 unchanged.
        /// </summary>
        internal new const uint FLD_MASK0 = 0x0f;
        /// <summary>
        /// When the object is marked dirty, the framework, when pushed back, will also push the properties that are not set
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// 	indicates if this object needs to be pushed or deleted and created again
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        /// 	indicates who owns the object, possible values are "implicit" (auto-created as result of parent object creation) "resolveOnBehalf" (object created as result of relation resolution) "local" (local user or object) "policy" (pushed by a policy manager, possibly also a local user) "replica" (object copied from a different data store (e.g. during switch import)) 
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        /// <summary>
        /// 	The modification timestamp of the object, i.e. the time it was last modified. Format: "yyyy-mm-ddThh:mm:ss.sss+hh:mm", where flags have the following meaning 	 	 	 	 	   yyyy: four-digit year mm: two-digit month (January = 01) dd: two-digit day of the month hh: two-digits of hour in 24h format (eg. 17) mm: two-digits of minutes sss: three-digit milliseconds +hh: timezone displacement (positive to east of Greenwich) -hh: timezone displacement (negative to west of Greenwich) The time stamp has millisecond precision. Example: "2010-01-28T14:37:08.520+00:00" 
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        /// <summary>
        /// 	Target class that this relation represents.
        /// </summary>
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }
        /// <summary>
        /// 	Target Distinguished Name. Designates the target of this relation.
        /// </summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        ///  Write the contents to the Xml writer
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, @"qosRtDefToDscpClass", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // an empty element or its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is written only for the All option, so a Dirty write emits a bare
            // element that carries just its children.
            if(option == WriteXmlOption.All)
            {
                // Write ChildAction
                w.WriteAttributeString(@"childAction", childAction);
            }
            if(option == WriteXmlOption.All)
            {
                // Write Dn
                w.WriteAttributeString(@"dn", dn);
            }
            if(option == WriteXmlOption.All)
            {
                // Write LcOwn
                w.WriteAttributeString(@"lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All)
            {
                // Write ModTs
                w.WriteAttributeString(@"modTs", modTs);
            }
            // When rn is null or empty but dn is set, rn is taken as the text after the last slash
            // of dn, e.g. "a/b/rtDefToDscpClass" gives "rtDefToDscpClass".
            if(option == WriteXmlOption.All)
            {
                // Write Rn
                w.WriteAttributeString(@"rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All)
            {
                // Write Status
                w.WriteAttributeString(@"status", status);
            }
            if(option == WriteXmlOption.All)
            {
                // Write TCl
                w.WriteAttributeString(@"tCl", tCl);
            }
            if(option == WriteXmlOption.All)
            {
                // Write TDn
                w.WriteAttributeString(@"tDn", tDn);
            }
            // Children are written inside this element, so this call must stay before
            // WriteEndElement.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// 	Load the Xml attributes and elements and set the properties
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attributes are walked, because moving onto the attributes changes
            // what the reader reports.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
            	try
            	{
		            // An unknown attribute name is kept in xtraProperty under its name with the
		            // first letter raised.
		            switch (r.Name)
		            {
		                case @"childAction":
		                    childAction = r.Value;
		                    break;
		                case @"dn":
		                    dn = r.Value;
		                    break;
		                case @"lcOwn":
		                    lcOwn = r.Value;
		                    break;
		                case @"modTs":
		                    modTs = r.Value;
		                    break;
		                case @"rn":
		                    // The fallback only sees dn if the dn attribute came earlier in the
		                    // element; otherwise the empty value is kept.
		                    rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
		                    break;
		                case @"status":
		                    status = r.Value;
		                    break;
		                case @"tCl":
		                    tCl = r.Value;
		                    break;
		                case @"tDn":
		                    tDn = r.Value;
		                    break;
		                default:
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
            // the parent's nodes.
            if (isEmpty) return;
            while (r.Read())
            {
                // This first EndElement closes this object's own element, because each child
                // consumes its own subtree in LoadFromXml.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child type comes from the element name, and the child is added before it is
                // loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn()
        {
            return string.Format("None" );
        }
        /// <summary>
        /// The access privileges that are required to access theis class. 
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "tenant-qos"};
        /// <summary>
        /// Every property here except Status is ReadOnly, and the class itself is OutputOnly, so
        /// these values come from the controller and are not set by clients.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allowed target classes for this relation are the DSCP class default, "unspecified" and
        /// "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "qosDscpClassDef", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly new AciMoMeta Meta = new AciMoMeta("QosRtDefToDscpClass", "qosRtDefToDscpClass", "rtDefToDscpClass", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-qos"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
