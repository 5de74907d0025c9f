using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	/// <summary>
	/// 
	/// <pre>
	/// 
	/// 
	/// &lt;key&gt;
	/// ----------------
	/// Dn         -  (namingProperty, readOnly, read/write/none:config, persistent, length:0-256)
	/// DepDn      -  (namingProperty, readOnly, read/write/none:config, persistent, length:0-256)
	/// ----------------
	/// &lt;/key&gt;
	/// 
	/// &lt;non-key&gt;
	/// ----------------
	/// LcOwn      -  (readOnly, read/write/none:config, volatile, defaultValue:local)
	///               valueEnum available ["defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"]
	/// ModTs      -  (readOnly, read/write/none:config, volatile, defaultValue:never)
	///               valueEnum available ["defaultValue", "never"]
	/// Rn         -  (readOnly, read/write/none:config, persistent)
	/// Status     -  (readWrite, read/write/none:config, volatile)
	/// ----------------
	/// &lt;/non-key&gt;
	/// 
	/// 
	/// &lt;remote&gt;
	/// ----------------
	/// AccessPrivilege    -  
	/// ----------------
	/// &lt;/remote&gt;
	///  
	/// </pre>
	/// </summary>
	[Serializable]
	public class PconsPolOwner : ManagedObject
	{
	/// <summary>
	/// The four private fields hold the values read from or written to the XML attributes of the
	/// same names; dn, rn and status come from ManagedObject.
	/// </summary>
	private string childAction;
	private string depDn;
	private string lcOwn;
	private string modTs;
	/// <summary>
	/// 15 is binary 1111, so the mask covers the four low bits of dirtyMask0 together.
	/// </summary>
	private const uint FLD_MASK0 = 15u;

	/// <summary>
	/// This builds a detached owner record with no parent; its fields are filled only by
	/// LoadFromXml.
	/// </summary>
	public PconsPolOwner() : base()
	{
	}

	/// <summary>
	/// The parent link is set before this record is added to the parent, so the parent sees a child
	/// that already knows its parent. A null pMo fails on the second call.
	/// </summary>
	public PconsPolOwner(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// depDn is the naming value that MakeRn puts into "pown-[...]", and there is no setter for it,
	/// so this is the only place to set it outside loading.
	/// </summary>
	public PconsPolOwner(ManagedObject pMo, string depDn)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.depDn = depDn;
	}

	/// <summary>
	/// This marks every bit of FLD_MASK0 dirty in one step, so a Dirty-mode write will include this
	/// element.
	/// </summary>
	public override void MarkDirty() 
	{
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// 
	/// ChildAction
	///            is a protected property.
	///            
	///          Meta Data
	///          -----------
	///          scope             - <tt>AciPropertyMeta.Scope.Mo</tt>
	///          propType          - <tt>AciPropertyMeta.PropCat.Implicit</tt>
	///          isCreateOnly      - <tt>false</tt>
	///          isNaming          - <tt>false</tt>
	///          validValueEnum      - valueEnum available <tt>[false, True]</tt>
	///          <em class="footer-acidoc">Back to <a href="#PconsPolOwner">PconsPolOwner</a></em>
	///          
	/// </summary>
	protected internal string ChildAction
	{
		get
		{
			return childAction;
		}
	}
	/// <summary>
	/// 
	/// DepDn
	///            is a namingProperty.
	///            
	///            
	///          Value Constraint
	///          -----------
	///          canChange         - <tt>AciPropertyMeta.PropChange.CannotChange</tt>
	///          isReadOnly        - <tt>AciPropertyMeta.ReadOnly.NotReadOnly</tt>
	///          isConfigurable    - <tt>AciPropertyMeta.Config.Configurable</tt>
	///          isPersistent      - <tt>true</tt>
	///          maxLength         - <tt>256</tt>
	///          defaultValue      - default value <tt></tt>
	///          valueRegex        - value should match regex <tt>0-4294967295</tt>
	///          numProperties     - count of valueList <tt>0</tt>
	///          <em class="footer-acidoc">Back to <a href="#PconsPolOwner">PconsPolOwner</a></em>
	///          
	/// </summary>
	public string DepDn
	{
		get
		{
			return depDn;
		}
	}
	/// <summary>
	/// 
	/// LcOwn
	///            is a readOnly locally-set-property.
	///            This property can take one of the following ["defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"]
	///            
	///          Value Constraint
	///          -----------
	///          canChange         - <tt>AciPropertyMeta.PropChange.CannotChange</tt>
	///          isReadOnly        - <tt>AciPropertyMeta.ReadOnly.NotReadOnly</tt>
	///          isConfigurable    - <tt>AciPropertyMeta.Config.Configurable</tt>
	///          isPersistent      - <tt>false</tt>
	///          valueRegex        - value should match regex <tt>0-4294967295</tt>
	///          numProperties     - count of valueList <tt>6</tt>
	///          valueList         - Possible values are <tt><br><a href="PconsPolOwner#LcOwn">defaultValue</a><br></tt> <tt><br><a href="PconsPolOwner#LcOwn">local</a><br></tt> <tt><br><a href="PconsPolOwner#LcOwn">policy</a><br></tt> <tt><br><a href="PconsPolOwner#LcOwn">replica</a><br></tt> <tt><br><a href="PconsPolOwner#LcOwn">resolveOnBehalf</a><br></tt> <tt><br><a href="PconsPolOwner#LcOwn">implicit</a><br></tt> 
	///           <em class="footer-acidoc">Back to <a href="#PconsPolOwner">PconsPolOwner</a></em>
	///          
	/// </summary>
	public string LcOwn
	{
		get
		{
			return lcOwn;
		}
	}
	/// <summary>
	/// 
	/// ModTs
	///            is a readOnly locally-set-property.
	///            This property can take one of the following ["defaultValue", "never"]
	///            
	///          Value Constraint
	///          -----------
	///          canChange         - <tt>AciPropertyMeta.PropChange.CannotChange</tt>
	///          isReadOnly        - <tt>AciPropertyMeta.ReadOnly.NotReadOnly</tt>
	///          isConfigurable    - <tt>AciPropertyMeta.Config.Configurable</tt>
	///          isPersistent      - <tt>false</tt>
	///          defaultValue      - default value <tt>never</tt>
	///          valueRegex        - value should match regex <tt>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</tt>
	///          numProperties     - count of valueList <tt>2</tt>
	///          valueList         - Possible values are <tt><br><a href="PconsPolOwner#ModTs">defaultValue</a><br></tt> <tt><br><a href="PconsPolOwner#ModTs">never</a><br></tt> 
	///           <em class="footer-acidoc">Back to <a href="#PconsPolOwner">PconsPolOwner</a></em>
	///          
	/// </summary>
	public string ModTs
	{
		get
		{
			return modTs;
		}
	}
	/// <summary>
	/// 
	/// Add Child Mo to a Parent MO. This adds a child MO to its parent
	/// 
	///          Meta Data
	///          -----------
	///          Access Privilege  - [admin]
	///          <em class="footer-acidoc">Back to <a href="#PconsPolOwner">PconsPolOwner</a></em>
	/// 
	///  </summary>
	///  <param name="mo">child Managed Object to be added</param>
	public void AddChild(ManagedObject mo)
	{
		// Children added here are written after this record's attributes and are not checked for
		// type or duplicates.
		child.Add(mo);
	}
	/// <summary>
	/// <pre>
	/// Object Writer function for writing the MO object& child hierarchy
	/// 
	/// <param name="w"><tt cref="System.Xml.XmlWriter"></tt> writer stream</param>
	/// <param name="option"><tt cref="WriteXmlOption"></tt> write xml document option</param>
	/// </pre>
	/// 
	/// <tt cref="WriteXml(System.Xml.XmlWriter, WriteXmlOption)" />
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		// The tag "pconsPolOwner" matches the wire name in Meta, so the output round-trips through
		// ClassFactory.
		WriteXml(w, "pconsPolOwner",option);
	}
	/// <summary>
	/// <pre>
	/// Object Writer function for writing the MO object& child hierarchy
	/// 
	/// This functions override the parent WriteXml(XmlWriter w), by allowing the client to set the custom XmlTag name.
	/// This allows different vendors (aci, aci) of MO's to be written into
	/// </pre>
	/// 
	/// <param name="w"><tt cref="System.Xml.XmlWriter"></tt> writer stream</param>
	/// <param name="localName">XmlTag to be used instead of ConfigMO.ConfigMO XmlTag</param>
	/// <param name="option"><tt cref="WriteXmlOption"></tt> write xml document option</param>
	/// 
	/// <tt cref="WriteXml(System.Xml.XmlWriter, WriteXmlOption)" />
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// In Dirty mode a clean owner returns before writing anything, and so skips its children
		// as well.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;
		// In any mode but All, no attributes are written; only the element and its children
		// appear.
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", this.childAction);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("depDn", this.depDn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("dn", this.dn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("lcOwn", this.lcOwn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", this.modTs);
		// When rn is empty but dn is set, rn comes from the text after the last slash of dn; for
		// example, dn "uni/pown-[z]" gives "pown-[z]".
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("status", this.status);
	// Children follow the attributes, because XmlWriter allows attributes only before any child
	// content.
	childWriteXml(w, option);
	w.WriteEndElement();
	}

	/// <summary>
	/// <pre>
	/// Object Reader function for parsing a MO class
	/// 
	/// <param name="r"><tt cref="XmlReader"></tt> reader stream</param>
	/// <param name="Acihandle">AciHandle to the Calranex.Aci parent to which the object being loaded is to be associated.</param>
	///         All objects belong to a Calranex.Aci connection (SessionLib)
	///         This needs to be non-null in order for the object to perform any tasks like resolving, committing etc.
	/// </pre>
	/// <tt cref="LoadFromXml(System.Xml.XmlReader, SessionLib)" />
	/// 
	///  Implementation
	///  -----------------------
	///  This implementation parses a Mo & instantiate a .NET ManagedObject object
	///  For attributes, object properties are set 
	///  For child nodes, new ManagedObject object of respective class is instantiated and added as child node.
	/// 
	///  Special Case
	///  -----------------
	///  xtraProperty - As the original class model structure (Meta Model) of a MO evolves, there may be
	///  additional attributes that get introduced. As a result, the existing .NET object model definition
	///  of the MO class may no longer be compatible to read its MO attributes, since some new ones have been added.
	///  Loading the MO XML has been made very resilient, so that as long a basic MO structure is intact,
	///  the .NET object would load attributes that has been defined as part of its definition and it would
	///  push all other attributes to xtraProperty {'attribute name', 'attribute value'} dictionary.
	///  This allows the client to still not lose any attributes that that .NET object has not been defined for.
	///  
	///  Note: xtraProperty is significant for the reader function. xtraProperty is write-only property.
	/// 
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// This is captured before moving onto the attributes, because afterwards the reader
		// reports on the attribute rather than the element.
		bool empty = r.IsEmptyElement;
		// The handle is set even when it is null, and it is passed unchanged to every child.
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute())
		{
			try
			{
				// Names are matched exactly as they are written; unknown names are kept in
				// xtraProperty with the first letter upper-cased.
				switch (r.Name)
				{
					case "childAction":
						this.childAction = r.Value;
						break;
					case "depDn":
						this.depDn = r.Value;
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
					case "rn":
						// This fallback depends on dn appearing before rn in the element;
						// otherwise an empty rn stays empty.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch
			{
				// If storing a known attribute throws, its name and value are kept in xtraProperty
				// and reading goes on with the next attribute.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				continue;
			}
		}

		// A self-closing element has no children and no end tag, so the method stops here.
		if (empty) return;
		while (r.Read())
		{
			// The first end tag here closes this element, which holds only if each child has
			// already consumed its own end tag.
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;

			// ClassFactory picks the child type from the element name alone.
			AciBase mo = ClassFactory.CreateObject(r.Name);
			// The child joins the list before it loads, so a load failure leaves a partial child
			// in place.
			child.Add(mo);
			mo.LoadFromXml(r, Acihandle);
		}
	}
	/// <summary>
	/// 
	/// <pre>
	/// makes object Rn based on the  (Implicit) Property
	/// </pre>
	/// 
	/// </summary>
	public override string MakeRn() 
	{
		// For example, depDn "p/q" gives "pown-[p/q]"; a null depDn gives "pown-[]".
		return string.Format("pown-[{0}]", this.depDn);
	}
	/// <summary>
	/// 
	/// Makes Parent Dn using the parent MO Rn.
	///
	/// </summary>
	public string MakePDn() 
	{
		// This always returns the literal "None".
		return string.Format("None");
	}
	/// <summary>
	/// 
	/// AccessPrivilege 
	///          Meta Data
	///          -----------
	///          Access Privilege  - [admin]
	///          <em class="footer-acidoc">Back to <a href="#PconsPolOwner">PconsPolOwner</a></em>
	///        
	///   This class defines who can access this class
	/// 
	/// </summary>
	public static string[] AccessPrivilege = { "admin" };
	/// <summary>
	/// Meta Informaiton class for property DepDn
	/// 
	/// Value Constraint
	///          -----------
	///          canChange         - <tt>AciPropertyMeta.PropChange.CannotChange</tt>
	///          isReadOnly        - <tt>AciPropertyMeta.ReadOnly.NotReadOnly</tt>
	///          isConfigurable    - <tt>AciPropertyMeta.Config.Configurable</tt>
	///          isPersistent      - <tt>true</tt>
	///          maxLength         - <tt>256</tt>
	///          defaultValue      - default value <tt></tt>
	///          valueRegex        - value should match regex <tt>0-4294967295</tt>
	///          numProperties     - count of valueList <tt>0</tt>
	///          <em class="footer-acidoc">Back to <a href="#PconsPolOwner">PconsPolOwner</a></em>.
	///          </summary>
	public static readonly AciPropertyMeta DepDnMeta = new AciPropertyMeta ("DepDn", "depDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,(uint?) 0, (uint?) 256, null, new string[] { }, new string[] { "0-4294967295" });

	/// <summary>
	/// Meta Informaiton class for property Dn
	/// 
	/// Value Constraint
	///          -----------
	///          canChange         - <tt>AciPropertyMeta.PropChange.CannotChange</tt>
	///          isReadOnly        - <tt>AciPropertyMeta.ReadOnly.NotReadOnly</tt>
	///          isConfigurable    - <tt>AciPropertyMeta.Config.Configurable</tt>
	///          isPersistent      - <tt>true</tt>
	///          maxLength         - <tt>256</tt>
	///          defaultValue      - default value <tt></tt>
	///          valueRegex        - value should match regex <tt>0-4294967295</tt>
	///          numProperties     - count of valueList <tt>0</tt>
	///          <em class="footer-acidoc">Back to <a href="#PconsPolOwner">PconsPolOwner</a></em>.
	///          </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint?) 0, (uint?) 256, null, new string[] { }, new string[] { "0-4294967295" });

	/// <summary>
	/// Meta Informaiton class for property LcOwn
	/// 
	/// Value Constraint
	///          -----------
	///          canChange         - <tt>AciPropertyMeta.PropChange.CannotChange</tt>
	///          isReadOnly        - <tt>AciPropertyMeta.ReadOnly.NotReadOnly</tt>
	///          isConfigurable    - <tt>AciPropertyMeta.Config.Configurable</tt>
	///          isPersistent      - <tt>false</tt>
	///          valueRegex        - value should match regex <tt>0-4294967295</tt>
	///          numProperties     - count of valueList <tt>6</tt>
	///          valueList         - Possible values are <tt><br><a href="PconsPolOwner#LcOwn">defaultValue</a><br></tt> <tt><br><a href="PconsPolOwner#LcOwn">local</a><br></tt> <tt><br><a href="PconsPolOwner#LcOwn">policy</a><br></tt> <tt><br><a href="PconsPolOwner#LcOwn">replica</a><br></tt> <tt><br><a href="PconsPolOwner#LcOwn">resolveOnBehalf</a><br></tt> <tt><br><a href="PconsPolOwner#LcOwn">implicit</a><br></tt>
	///           <em class="footer-acidoc">Back to <a href="#PconsPolOwner">PconsPolOwner</a></em>.
	///          
	/// </summary>
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint?) null, (uint?) null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });

	/// <summary>
	/// Meta Informaiton class for property ModTs
	/// 
	/// Value Constraint
	///          -----------
	///          canChange         - <tt>AciPropertyMeta.PropChange.CannotChange</tt>
	///          isReadOnly        - <tt>AciPropertyMeta.ReadOnly.NotReadOnly</tt>
	///          isConfigurable    - <tt>AciPropertyMeta.Config.Configurable</tt>
	///          isPersistent      - <tt>false</tt>
	///          defaultValue      - default value <tt>never</tt>
	///          valueRegex        - value should match regex <tt>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</tt>
	///          numProperties     - count of valueList <tt>2</tt>
	///          valueList         - Possible values are <tt><br><a href="PconsPolOwner#ModTs">defaultValue</a><br></tt> <tt><br><a href="PconsPolOwner#ModTs">never</a><br></tt>
	///           <em class="footer-acidoc">Back to <a href="#PconsPolOwner">PconsPolOwner</a></em>.
	///          
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint?) null, (uint?) null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });

	/// <summary>
	/// Meta Informaiton class for property Rn
	/// 
	/// Value Constraint
	///          -----------
	///          canChange         - <tt>AciPropertyMeta.PropChange.CannotChange</tt>
	///          isReadOnly        - <tt>AciPropertyMeta.ReadOnly.NotReadOnly</tt>
	///          isConfigurable    - <tt>AciPropertyMeta.Config.Configurable</tt>
	///          isPersistent      - <tt>true</tt>
	///          maxLength         - <tt>256</tt>
	///          defaultValue      - default value <tt></tt>
	///          valueRegex        - value should match regex <tt>0-4294967295</tt>
	///          numProperties     - count of valueList <tt>0</tt>
	///          <em class="footer-acidoc">Back to <a href="#PconsPolOwner">PconsPolOwner</a></em>.
	///          </summary>
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint?) 0, (uint?) 256, null, new string[] { }, new string[] { "0-4294967295" });

	/// <summary>
	/// Meta Informaiton class for property Status
	/// 
	/// Value Constraint
	///          -----------
	///          canChange         - <tt>AciPropertyMeta.PropChange.CannotChange</tt>
	///          isReadOnly        - <tt>AciPropertyMeta.ReadOnly.NotReadOnly</tt>
	///          isConfigurable    - <tt>AciPropertyMeta.Config.Configurable</tt>
	///          isPersistent      - <tt>false</tt>
	///          valueRegex        - value should match regex <tt>((created|modified|deleted),){0,2}(created|modified|deleted){0,1}</tt>
	///          numProperties     - count of valueList <tt>0</tt>
	///           <em class="footer-acidoc">Back to <a href="#PconsPolOwner">PconsPolOwner</a></em>.
	///          
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,(uint?) null, (uint?) null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

	/// <summary>
	/// This class defines mapping between the  wire(XSD) property names and the local name, access-type, category, 
	/// Also whether it is naming, config, state or operation property.
	/// 
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta ("PconsPolOwner",
	 "pconsPolOwner",
	 "pown-{[DepDn]}",
	 _VersionMeta.Version102j,
	 AciMoMeta.AccessType.OutputOnly,
	 new string[] { "PconsRtClDep", "PconsRtOwner", "PconsRtSubtreeDep" },
	 new string[] { "admin" },
	 new AciPropertyMeta [] { DepDnMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta } );

	}
}
