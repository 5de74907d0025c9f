/*
 * Models one read-only ACI relation object that is filled from APIC XML and written back out as
 * XML. LoadFromXml copies each known attribute into a private field and stores any unknown
 * attribute in xtraProperty. It then builds a child object through ClassFactory for every nested
 * element. WriteXml emits the same attributes and then passes control to childWriteXml for the
 * children. The fields have getters only, so within this class they change only through
 * LoadFromXml. The static metadata at the end lists each property's allowed values, the class's
 * fixed rn rstoRemoteConnInstrPol, and its parent dn from MakePDn.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	///<summary>
	/// APIC managed object class. 
	///</summary>
    public class FvRsToRemoteConnInstrPol : ManagedObject
	{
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
		 /// All four low bits are set (binary 1111). MarkDirty copies this whole value into the
		 /// inherited dirtyMask0 instead of setting one bit per changed field.
		 /// </summary>
		 private const uint FLD_MASK0 = 0x0fu;
		public FvRsToRemoteConnInstrPol()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		/// <param name = "pMo">A <see cref="ManagedObject"/> object used as the parent of this managed object.</param>
		public FvRsToRemoteConnInstrPol(ManagedObject pMo)
		{
			// pMo must not be null. After the parent link is set, the parent is also told to add
			// this object, so the link runs both ways.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
	#region PROPS
		 protected internal string ChildAction{
			 get {
				return childAction;
			}
		}
		public string ForceResolve{
			 get {
				return forceResolve;
			}
		}
		public string LcOwn{
			 get {
				return lcOwn;
			}
		}
		public string ModTs{
			 get {
				return modTs;
			}
		}
		public string RType{
			 get {
				return rType;
			}
		}
		public string State{
			 get {
				return state;
			}
		}
		public string StateQual{
			 get {
				return stateQual;
			}
		}
		public string TCl{
			 get {
				return tCl;
			}
		}
		public string TDn{
			 get {
				return tDn;
			}
		}
		public string TType{
			 get {
				return tType;
			}
		}

#endregion PROPS
		/// <summary>
		/// This only appends to the child list. Unlike the parent-taking constructor it sets no
		/// parent link, and the cast throws InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase) mo);
		}
	#region WRITEXML
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvRsToRemoteConnInstrPol", option);
		}
		
		 /// <summary>
		 /// With the Dirty option a clean object writes nothing at all. A dirty object, or any
		 /// option other than All, gets an element with no attributes, because every attribute
		 /// write is guarded by option == All. Its children still follow.
		 /// </summary>
		 public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty()){
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All){
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All){
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All){
				w.WriteAttributeString("forceResolve", forceResolve);
			}
			if (option == WriteXmlOption.All){
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All){
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All){
				w.WriteAttributeString("rType", rType);
			}
			if (option == WriteXmlOption.All){
				// When rn is empty but dn is set, the regex strips everything up to the last slash
				// that lies outside square brackets. For example, dn
				// "remotepolholder/rstoRemoteConnInstrPol" yields "rstoRemoteConnInstrPol", and a
				// dn with no such slash is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
			}
			if (option == WriteXmlOption.All){
				w.WriteAttributeString("state", state);
			}
			if (option == WriteXmlOption.All){
				w.WriteAttributeString("stateQual", stateQual);
			}
			if (option == WriteXmlOption.All){
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All){
				w.WriteAttributeString("tCl", tCl);
			}
			if (option == WriteXmlOption.All){
				w.WriteAttributeString("tDn", tDn);
			}
			if (option == WriteXmlOption.All){
				w.WriteAttributeString("tType", tType);
			}
			// Children are written before WriteEndElement so that they nest inside this element.
			childWriteXml(w,option);
			w.WriteEndElement();
		}
	#endregion WRITEXML 
		
	#region READXML
	/// <summary>
	///  Read Xml tree for a config and instantiate a managed object tree
	/// </summary>
	/// <param name="r">xml that contains a config</param>
		 public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
			// This is captured before the attribute loop, because once the reader moves onto an
			// attribute node IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are handled in document order, so each case sees only the fields set by
			// attributes that came before it.
			while (r.MoveToNextAttribute()){
				try{
					switch (r.Name){
					case "childAction":
						childAction = r.Value;
						break;
					
					case "dn":
						dn = r.Value;
						break;
					
					case "forceResolve":
						forceResolve = r.Value;
						break;
					
					case "lcOwn":
						lcOwn = r.Value;
						break;
					
					case "modTs":
						modTs = r.Value;
						break;
					
					case "rType":
						rType = r.Value;
						break;
					
					case "rn":
						// An empty rn falls back to the tail of dn, as in WriteXml. This works
						// only if the dn attribute appeared earlier in the element; otherwise dn
						// is still unset here and rn keeps the empty value.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
						break;
					
					case "state":
						state = r.Value;
						break;
					
					case "stateQual":
						stateQual = r.Value;
						break;
					
					case "status":
						status = r.Value;
						break;
					
					case "tCl":
						tCl = r.Value;
						break;
					
					case "tDn":
						tDn = r.Value;
						break;
					
					case "tType":
						tType = r.Value;
						break;
					
					default:
						// Attributes this class does not model are kept under a key that
						// Utils.FirstCharUpper makes from the attribute name.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch{
					// If anything in the switch throws, including Add for this attribute, the
					// value is stored through the indexer instead, so the attribute is still
					// recorded under that key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so the reader stays on it and
			// no further nodes are read.
			if(isEmpty){
				return;
			}
			// The loop stops at the first end tag it reads, which is this element's own, provided
			// each child's LoadFromXml (as this one does) returns on its own end tag. Text,
			// whitespace and comments are skipped.
			while (r.Read()){
				if (r.NodeType == XmlNodeType.EndElement){
					return;
				}
				if (r.NodeType != XmlNodeType.Element){
					continue;
				}
				// The child is added to the list before it loads, so it stays in the tree even if
				// its own load throws.
				AciBase _child = ClassFactory.CreateObject(r.Name);
				child.Add(_child);
				_child.LoadFromXml(r, Acihandle);
			}
		}
	#endregion READXML
	#region MAKEDN
		/// <summary>
		/// string.Format with no arguments returns the text unchanged, so the parent dn is the same
		/// for every instance.
		/// </summary>
		public string MakePDn() {
			return string.Format("remotepolholder");
		}
	#endregion MAKEDN
	#region PROPFIELDS
#pragma warning disable

        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Dn, Rn and TDn are the only property metas that pass 0 and 256 where the others pass
        /// nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
                  );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}
                  );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
                  );
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, hour 00-23, an optional
        /// three-digit fraction and an optional offset written only with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
                  );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"}
                  );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
                  );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"}
                  );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"}
                  );
        /// <summary>
        /// The pattern takes up to three of created, modified or deleted joined by commas, such as
        /// "created,modified"; it is not anchored at either end.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
                  );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvConnInstrPol", "unspecified"}, new string[] {"0-4294967295"}
                  );
        /// <summary>
        /// Here TDn is ReadWrite, and apart from Status every other property meta is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
                  );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"}
                  );

        /// <summary>
        /// It lists all twelve property metas (childAction has none), ties the class to the XML
        /// name fvRsToRemoteConnInstrPol with the fixed rn rstoRemoteConnInstrPol, and marks it
        /// OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToRemoteConnInstrPol", "fvRsToRemoteConnInstrPol", "rstoRemoteConnInstrPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

#pragma warning restore
	#endregion PROPFIELDS
	}
}
