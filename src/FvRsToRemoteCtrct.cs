/*
 * Models an ACI relation object named by tDn, read from and written to APIC XML. Its rn embeds tDn
 * in square brackets, which MakeRn builds. The rn regex in both WriteXml and LoadFromXml relies on
 * those brackets, so slashes inside tDn are not taken as dn separators. LoadFromXml fills fields
 * from attributes, sends unknown ones to xtraProperty and builds nested children through
 * ClassFactory, while WriteXml emits the attributes and then the children. The metadata marks TDn
 * as the naming property and places the object under the parent dn from MakePDn.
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
    public class FvRsToRemoteCtrct : ManagedObject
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
		 /// The value has its four low bits set. MarkDirty overwrites dirtyMask0 with the whole
		 /// mask rather than OR-ing in single bits.
		 /// </summary>
		 private const uint FLD_MASK0 = 0x0fu;
		public FvRsToRemoteCtrct()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		/// <param name = "pMo">A <see cref="ManagedObject"/> object used as the parent of this managed object.</param>
		public FvRsToRemoteCtrct(ManagedObject pMo)
		{
			// pMo must not be null, since the parent is both recorded here and told to add this
			// object.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		/// <param name = "tDn">Target Domain Name<br />tDn is a naming property.</param>
		/// <param name = "pMo">A <see cref="ManagedObject"/> object used as the parent of this managed object.</param>
		public FvRsToRemoteCtrct(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// tDn is stored only after the object has joined its parent. The parent-only
			// constructor leaves tDn null, so MakeRn would then give "rstoRemoteCtrct-[]".
			this.tDn = tDn;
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
		/// The mo object joins the child list without getting a parent link, and the cast throws
		/// InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase) mo);
		}
	#region WRITEXML
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvRsToRemoteCtrct", option);
		}
		
		 /// <summary>
		 /// With the Dirty option a clean object is skipped entirely. Otherwise only All writes
		 /// attributes; any other option writes a bare element that still holds the children.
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
				// With rn empty, the part of dn after the last slash outside brackets is used, for
				// example "a/b/rstoRemoteCtrct-[x/y]" gives "rstoRemoteCtrct-[x/y]".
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
			// This must come before WriteEndElement so that the children are nested inside this
			// element.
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
			// This is read before moving to the attributes, because on an attribute node
			// IsEmptyElement is false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes arrive in document order, so the rn case below can use dn only when dn
			// was listed first.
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
						// With rn empty, the tail of dn after its last slash outside brackets is
						// used. For example, dn
						// "remotepolholder/pndgCtrctCont/rstoRemoteCtrct-[uni/tn-a]" gives
						// "rstoRemoteCtrct-[uni/tn-a]". If dn was not read yet, rn stays empty.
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
						// An unknown attribute goes into xtraProperty under the key
						// Utils.FirstCharUpper builds from its name.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch{
					// A throw anywhere in the switch, including from Add, falls back to the
					// indexer, so the value is still saved under that key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has nothing more to read, and the reader is left on it.
			if(isEmpty){
				return;
			}
			// The loop ends at this element's end tag, since each child's LoadFromXml of this form
			// stops on its own end tag. Nodes other than elements, such as whitespace, are passed
			// over.
			while (r.Read()){
				if (r.NodeType == XmlNodeType.EndElement){
					return;
				}
				if (r.NodeType != XmlNodeType.Element){
					continue;
				}
				// The child is added before loading, so a failed child load still leaves the child
				// in the list.
				AciBase _child = ClassFactory.CreateObject(r.Name);
				child.Add(_child);
				_child.LoadFromXml(r, Acihandle);
			}
		}
	#endregion READXML
	#region MAKERN
		 /// <summary>
		 /// For tDn "uni/tn-a" this returns "rstoRemoteCtrct-[uni/tn-a]". A null tDn formats as an
		 /// empty string inside the brackets.
		 /// </summary>
		 public override string MakeRn(){
			return string.Format("rstoRemoteCtrct-[{0}]", tDn);
		}
	#endregion MAKERN 

	#region MAKEDN
		/// <summary>
		/// The parent dn is a fixed two-level path. Without arguments, string.Format returns it
		/// unchanged.
		/// </summary>
		public string MakePDn() {
			return string.Format("remotepolholder/pndgCtrctCont");
		}
	#endregion MAKEDN
	#region PROPFIELDS
#pragma warning disable

        public static string[] AccessPrivilege = new string[] {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
                  );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}
                  );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
                  );
        /// <summary>
        /// The accepted form is YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm offset.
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
        /// The pattern accepts up to three comma-joined words from created, modified and deleted,
        /// and has no anchors.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
                  );
        /// <summary>
        /// This differs from the other relation class only in the list of allowed target class
        /// names.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vzCtrctEPgCont"}, new string[] {"0-4294967295"}
                  );
        /// <summary>
        /// TDn is the naming property, matching the {[TDn]} slot in the rn template below and the
        /// value MakeRn places inside brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
                  );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"}
                  );

        /// <summary>
        /// The meta lists twelve property metas (none for childAction), gives the rn template
        /// rstoRemoteCtrct-{[TDn]}, and marks the class OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToRemoteCtrct", "fvRsToRemoteCtrct", "rstoRemoteCtrct-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

#pragma warning restore
	#endregion PROPFIELDS
	}
}
