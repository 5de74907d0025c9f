using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	/// <summary>
	/// Read-only relation object returned by the controller. Its state lives in plain string fields
	/// that only LoadFromXml fills and only WriteXml emits; none of them has a setter.
	/// </summary>
	public class StsRsFabInRevExtOutAtt : ManagedObject
	{
        #region [PROPERTY]
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
        /// <summary>
        /// MarkDirty copies this whole mask into dirtyMask0 in one step instead of setting one bit
        /// per field.
        /// </summary>
        private const uint FLD_MASK0 = 15;
		#endregion
		#region [PROPERTY MATADATA]
		/// <summary>
		/// Dn
		/// 
		/// A unique identifier for the object.
		/// The distinguished name of the stsRsFabInRevExtOutAtt object. There are no other requirements for naming this object aside from having this name be less than 256 characters in length, and being a part of the parent object hierarchy.
		/// 
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// ForceResolve
		/// 
		/// A cross-object reference property.
		/// When true, (re)creates the target reference if stale.
		/// 
		/// </summary>
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
		/// <summary>
		/// LcOwn
		/// 
		/// A cross-object reference property.
		/// An optional parameter defined to communicate the local mo ownership. It could be local/Implicit/Policy."  
		/// 
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// ModTs
		/// 
		/// A cross-object reference property.
		/// Modification Timestamp 
		/// 
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		/// <summary>
		/// RType
		/// 
		/// A cross-object reference property.
		/// Relation State
		/// 
		/// </summary>
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Rn
		/// 
		/// A unique identifier for the object.
		/// An object's Rn (Relative Name) uniquely clarifies the object from the other objects under the same parent. It is expected to be human readable string. "Monitoring Target Discovery" is represented as "mon-disc"
		/// 
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// State
		/// 
		/// A cross-object reference property.
		/// State of the reationship defnition
		/// 
		/// </summary>
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
		/// <summary>
		/// StateQual
		/// 
		/// A cross-object reference property.
		/// Reason for current state.
		/// 
		/// </summary>
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status
		/// 
		/// A read-write property used to request side effects on specific objects.
		/// The "created" value indicates the fabric node has downloaded the configuration. "modified" value indicates the fabric node has applied the configuration. A state of "created, modified" indicates the fabric node has downloaded and applied the configuration.
		/// 
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// TCl
		/// 
		/// A cross-object reference property.
		/// This property represents the targeted object's class.
		/// 
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "stsExtOut", "unspecified"}, new string[]{"0-4294967295"});
		/// <summary>
		/// TDn
		/// 
		/// A cross-object reference property.
		/// A property which indicates the Distinguished Name (DN) of the target object. This property is defined for referecing the target object.
		/// 
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// TType
		/// 
		/// A cross-object reference property.
		/// Target Type
		/// 
		/// </summary>
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Class metadata: the XML element name, the relative-name prefix, output-only access, the
		/// "admin" privilege, and the property metadata above. Properties are listed in
		/// alphabetical order of their XML names, the same order WriteXml uses for attributes.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StsRsFabInRevExtOutAtt", "stsRsFabInRevExtOutAtt", "rsfabInRevExtOutAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
		#endregion
		#region [CONSTRUCTOR]
		public StsRsFabInRevExtOutAtt()
		{ }
		/// <summary>
		/// Links both ways: the parent is recorded here, and this object is registered in the
		/// parent's child set. pMo must not be null.
		/// </summary>
		public StsRsFabInRevExtOutAtt(ManagedObject pMo)
		{
		    this.SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);
		}
		#endregion
		#region [MARK DIRTY]
		/// <summary>
		/// Overwrites any earlier dirty bits with the full mask, so every field covered by it
		/// counts as changed.
		/// </summary>
		public override void MarkDirty()
		{
		    dirtyMask0 = FLD_MASK0;
		}
		#endregion
		#region [ACCESS PROPERTY]
		public static string[] AccessPrivilege = new string[] { "admin" };
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		/// <summary>
		/// ForceResolve
		/// 
		///A cross-object reference property.
		///When true, (re)creates the target reference if stale.
		///
		/// </summary>
		public string ForceResolve
		{ 
		    get { return this.forceResolve; }
		}
		/// <summary>
		/// LcOwn
		/// 
		///A cross-object reference property.
		///An optional parameter defined to communicate the local mo ownership. It could be local/Implicit/Policy."  
		///
		/// </summary>
		public string LcOwn
		{ 
		    get { return this.lcOwn; }
		}
		/// <summary>
		/// ModTs
		/// 
		///A cross-object reference property.
		///Modification Timestamp 
		///
		/// </summary>
		public string ModTs
		{ 
		    get { return this.modTs; }
		}
		/// <summary>
		/// RType
		/// 
		///A cross-object reference property.
		///Relation State
		///
		/// </summary>
		public string RType
		{ 
		    get { return this.rType; }
		}
		/// <summary>
		/// State
		/// 
		///A cross-object reference property.
		///State of the reationship defnition
		///
		/// </summary>
		public string State
		{ 
		    get { return this.state; }
		}
		/// <summary>
		/// StateQual
		/// 
		///A cross-object reference property.
		///Reason for current state.
		///
		/// </summary>
		public string StateQual
		{ 
		    get { return this.stateQual; }
		}
		/// <summary>
		/// TCl
		/// 
		///A cross-object reference property.
		///This property represents the targeted object's class.
		///
		/// </summary>
		public string TCl
		{ 
		    get { return this.tCl; }
		}
		/// <summary>
		/// TDn
		/// 
		///A cross-object reference property.
		///A property which indicates the Distinguished Name (DN) of the target object. This property is defined for referecing the target object.
		///
		/// </summary>
		public string TDn
		{ 
		    get { return this.tDn; }
		}
		/// <summary>
		/// TType
		/// 
		///A cross-object reference property.
		///Target Type
		///
		/// </summary>
		public string TType
		{ 
		    get { return this.tType; }
		}
		#endregion
		#region [CHILD ADD]
		/// <summary>
		/// Adds child MO 
		/// 
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
		    child.Add(mo);
		}
		#endregion
		#region [WRITE]
		/// <summary>
		/// Writes with the class's own XML element name. The overload below lets a caller pick
		/// another element name.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		    WriteXml(w, "stsRsFabInRevExtOutAtt", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		    // In Dirty mode an object with nothing changed writes nothing at all, not even an
		    // empty element, and its children are skipped with it.
		    if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
		    {
		       return;
		    }
		    w.WriteStartElement(localName);
		    // Every attribute is written only in All mode. Any other option gives a bare element
		    // holding only its children.
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("childAction", this.childAction);
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("dn", this.dn);
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("forceResolve", this.forceResolve);
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("lcOwn", this.lcOwn);
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("modTs", this.modTs);
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("rType", this.rType);
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("state", this.state);
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("stateQual", this.stateQual);
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("status", this.status);
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("tCl", this.tCl);
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("tDn", this.tDn);
		    if(WriteXmlOption.All == option)
		    w.WriteAttributeString("tType", this.tType);
		    // Children are written inside this element, after its attributes, using the same
		    // option.
		    childWriteXml(w, option);
		    w.WriteEndElement();
		}
		#endregion
		#region [READ]
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
		    // This must be captured before walking the attributes. Once the reader sits on an
		    // attribute node, IsEmptyElement reports false, so a self-closing element would no
		    // longer be seen as empty.
		    bool isEmpty = r.IsEmptyElement;
		    SetHandle(Acihandle);
		    // Each attribute is read once, in document order. Known names go to their fields, and
		    // anything else is kept in xtraProperty under its name with the first character
		    // upper-cased.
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
                        case "forceResolve":
		  	                this.forceResolve = r.Value;
		  	                break;
                        case "lcOwn":
		  	                this.lcOwn = r.Value;
		  	                break;
                        case "modTs":
		  	                this.modTs = r.Value;
		  	                break;
                        case "rType":
		  	                this.rType = r.Value;
		  	                break;
                        case "rn":
		  	                // The rn fallback depends on attribute order. It works only if dn has
		  	                // already been read. If rn comes before dn and is empty, it stays
		  	                // empty.
		  	                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
		  	                break;
                        case "state":
		  	                this.state = r.Value;
		  	                break;
                        case "stateQual":
		  	                this.stateQual = r.Value;
		  	                break;
                        case "status":
		  	                this.status = r.Value;
		  	                break;
                        case "tCl":
		  	                this.tCl = r.Value;
		  	                break;
                        case "tDn":
		  	                this.tDn = r.Value;
		  	                break;
                        case "tType":
		  	                this.tType = r.Value;
		  	                break;
                        default:
                            // Unknown attributes are kept rather than dropped, so values from
                            // newer controller schemas survive a load.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
		            }
		        }
		        catch
		        {
                    // If handling an attribute throws, its raw value still goes into xtraProperty
                    // instead of stopping the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		        }
		    }
		    // A self-closing element has no children and no end tag, so reading on would consume
		    // the siblings that follow.
		    if (isEmpty)
		    {
		        return;
		    }
		    while (r.Read())
		    {
		        // This end tag belongs to this element. Each child's LoadFromXml consumes its own
		        // subtree up to its own end tag, so the first end tag seen here closes this
		        // object.
		        if (r.NodeType == XmlNodeType.EndElement)
		            return;
		        if (r.NodeType != XmlNodeType.Element)
		            continue;
		        // The element name selects the concrete class. The child is added to the list
		        // before it loads, and it shares the same handle.
		        AciBase child = ClassFactory.CreateObject(r.Name);
		        this.child.Add(child);
		        child.LoadFromXml(r, Acihandle);
		    }
		}
		#endregion
		#region [PRIVATE]
		private static Dictionary<string, int> propertyIndex = null;
		#endregion
		#region [MAKE PARENT DN]
		public string MakePDn()
		{
			return string.Format("None");
		}
		#endregion
	}
}
