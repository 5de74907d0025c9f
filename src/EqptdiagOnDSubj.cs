/*
 * Holds one eqptdiagOnDSubj record, made of run counters, timestamps, states and the oDn naming
 * value, and moves it between XML and memory. LoadFromXml fills the private fields from the
 * element's attributes. Any unknown or unparsable attribute goes into xtraProperty, and child
 * elements are built recursively through ClassFactory. WriteXml emits the same fields as
 * attributes and then hands the children to childWriteXml. The properties have only getters, so
 * apart from an oDn given to a constructor, every value arrives through LoadFromXml. The static
 * meta objects at the end describe the attributes and the class itself.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Runtime;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
	public class EqptdiagOnDSubj:ManagedObject {
		private string adminSt;
		private string childAction;
		private string firstExecFailTs;
		private string lastExecFailQual;
		private string lastExecFailTs;
		private string lastExecPassTs;
		private string lastExecTs;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string nextExecTs;
		/// <summary>
		/// XmlConvert.ToUInt32 fills these three counters, so they hold 0 to 4294967295. A negative
		/// or larger value throws and ends up in xtraProperty instead.
		/// </summary>
		private uint numExec;
		private uint numExecConsFail;
		private uint numExecFail;
		/// <summary>
		/// The only field a constructor can set, and the value MakeRn wraps into the relative name.
		/// </summary>
		private string oDn;
		private string oPk;
		private string oSk;
		private string operSt;
		private string operStQual;
		/// <summary>
		/// MarkDirty copies this whole value into dirtyMask0, and nothing in this class clears
		/// those bits again.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xFu;
		public EqptdiagOnDSubj() : base() { }
		/// <summary>
		/// Links both ways, setting the parent first and then registering with it. A null pMo fails
		/// at the AddManagedObject call at the latest.
		/// </summary>
		public EqptdiagOnDSubj(ManagedObject pMo) :base()
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			
		}

		/// <summary>
		/// oDn is assigned only after the object has been registered with the parent.
		/// </summary>
		public EqptdiagOnDSubj(ManagedObject pMo, string oDn):base()
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.oDn=oDn;
			
		}


		/// <summary>
		/// Assigns instead of OR-ing, so whatever bits dirtyMask0 held before are replaced by the
		/// mask.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}
		public string AdminSt
		{
			get {
				return this.adminSt;
			}
		}

		/// <summary>
		/// protected internal, so only derived types and code in the same assembly can read it.
		/// </summary>
		protected internal string ChildAction
		{
			get {
				return this.childAction;
			}
		}

		public string FirstExecFailTs
		{
			get {
				return this.firstExecFailTs;
			}
		}

		public string LastExecFailQual
		{
			get {
				return this.lastExecFailQual;
			}
		}

		public string LastExecFailTs
		{
			get {
				return this.lastExecFailTs;
			}
		}

		public string LastExecPassTs
		{
			get {
				return this.lastExecPassTs;
			}
		}

		public string LastExecTs
		{
			get {
				return this.lastExecTs;
			}
		}

		public string LcOwn
		{
			get {
				return this.lcOwn;
			}
		}

		public string ModTs
		{
			get {
				return this.modTs;
			}
		}

		public string MonPolDn
		{
			get {
				return this.monPolDn;
			}
		}

		public string NextExecTs
		{
			get {
				return this.nextExecTs;
			}
		}

		public uint NumExec
		{
			get {
				return this.numExec;
			}
		}

		public uint NumExecConsFail
		{
			get {
				return this.numExecConsFail;
			}
		}

		public uint NumExecFail
		{
			get {
				return this.numExecFail;
			}
		}

		public string ODn
		{
			get {
				return this.oDn;
			}
		}

		public string OPk
		{
			get {
				return this.oPk;
			}
		}

		public string OSk
		{
			get {
				return this.oSk;
			}
		}

		public string OperSt
		{
			get {
				return this.operSt;
			}
		}

		public string OperStQual
		{
			get {
				return this.operStQual;
			}
		}
		/// <summary>
		/// The same four privilege names that are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = {"access-equipment","admin","fabric-equipment","ops"}; 

		/// <summary>
		/// Appends to child without calling SetParentManagedObject, unlike the constructors.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		
		/// <summary>
		/// Fixes the element name, so callers that do not pass one always get eqptdiagOnDSubj.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w,"eqptdiagOnDSubj", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, a clean object writes nothing at all, not even an empty element.
			if(option == WriteXmlOption.Dirty && !this.IsDirty()) { 
				return; 
			}
			w.WriteStartElement(localName);
			// Attributes are written only under All. Under any other option, including Dirty for a
			// dirty object, the element carries no attributes, only its children.
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("adminSt" , this.adminSt);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("childAction" , this.childAction);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dn" , this.dn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("firstExecFailTs" , this.firstExecFailTs);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lastExecFailQual" , this.lastExecFailQual);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lastExecFailTs" , this.lastExecFailTs);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lastExecPassTs" , this.lastExecPassTs);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lastExecTs" , this.lastExecTs);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn" , this.lcOwn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("modTs" , this.modTs);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("monPolDn" , this.monPolDn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("nextExecTs" , this.nextExecTs);
			// XmlConvert gives culture-independent digits, so 42 is always written as "42".
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("numExec" , System.Xml.XmlConvert.ToString((uint)this.numExec));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("numExecConsFail" , System.Xml.XmlConvert.ToString((uint)this.numExecConsFail));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("numExecFail" , System.Xml.XmlConvert.ToString((uint)this.numExecFail));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("oDn" , this.oDn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("oPk" , this.oPk);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("oSk" , this.oSk);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("operSt" , this.operSt);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("operStQual" , this.operStQual);
			// When rn was never set but dn is, rn is taken as the text after the last slash of dn,
			// for example "topology/pod-1/subj-[x]" gives "subj-[x]".
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("rn" , string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("status" , this.status);
			// Children are written after all attributes and before the end tag, and they get the
			// same option.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		
		

		/// <summary>
		/// Expects the reader on this object's start element. On return it sits on the matching end
		/// tag, or still on the element's attributes if the element was self-closing.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read while the reader is still on the element itself, because the attribute loop
			// below moves it off that node.
			bool isEmpty=r.IsEmptyElement;
			this.SetHandle(Acihandle);
			// Each attribute overwrites its field, so if a name repeats, the last value wins.
			while(r.MoveToNextAttribute()) {
				try{
					switch(r.Name) {
						case "adminSt":
							this.adminSt = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "firstExecFailTs":
							this.firstExecFailTs = r.Value;
							break;
						case "lastExecFailQual":
							this.lastExecFailQual = r.Value;
							break;
						case "lastExecFailTs":
							this.lastExecFailTs = r.Value;
							break;
						case "lastExecPassTs":
							this.lastExecPassTs = r.Value;
							break;
						case "lastExecTs":
							this.lastExecTs = r.Value;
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
						case "nextExecTs":
							this.nextExecTs = r.Value;
							break;
						case "numExec":
							// A value such as "abc" or "-1" makes XmlConvert throw. numExec then
							// keeps its earlier value and the text is stored in xtraProperty by
							// the catch.
							this.numExec = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "numExecConsFail":
							this.numExecConsFail = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "numExecFail":
							this.numExecFail = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "oDn":
							this.oDn = r.Value;
							break;
						case "oPk":
							this.oPk = r.Value;
							break;
						case "oSk":
							this.oSk = r.Value;
							break;
						case "operSt":
							this.operSt = r.Value;
							break;
						case "operStQual":
							this.operStQual = r.Value;
							break;
						case "rn":
							// Same derivation as in WriteXml, but the pattern tracks
							// square-bracket depth, so only a slash outside brackets counts:
							// "topology/pod-1/subj-[a/b]" gives "subj-[a/b]", and a dn with no
							// such slash is kept whole. Because it reads this.dn, it works only
							// when the dn attribute came earlier in the element.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
					
						default:
							// Unknown attributes are kept under the key Utils.FirstCharUpper makes
							// from the name. If Add throws, the catch below writes the same pair
							// through the indexer.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception) {
					// Reached when parsing or Add throws. The raw text is kept here, and the named
					// field keeps its earlier value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag, so reading on would consume
			// nodes that belong to the parent.
			if(isEmpty) {
				return;
			}
			// Each child's LoadFromXml consumes up to its own end tag, so the first EndElement
			// seen here is this element's own. Text and other non-element nodes are skipped.
			while(r.Read()) {
				if(r.NodeType == System.Xml.XmlNodeType.EndElement ) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The element name chooses the class. The child is added to the list before it is
				// loaded.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				
				this.child.Add(ch);
				ch.LoadFromXml(r,Acihandle);	
			}
		}

		/// <summary>
		/// For example, an oDn of "topology/pod-1/node-101" gives "subj-[topology/pod-1/node-101]".
		/// A null oDn formats as empty, giving "subj-[]".
		/// </summary>
		public override string MakeRn() {
			return String.Format("subj-[{0}]", this.oDn);
		} 

		/// <summary>
		/// Returns the constant text "None" whatever the object's state.
		/// </summary>
		public string MakePDn() {
			return String.Format("None");
		}
		
		/// <summary>
		/// AdminSt and Status are the only properties this file marks ReadWrite, though neither has
		/// a setter here. The listed values are defaultValue, start, stop, suspend and unknown.
		/// </summary>
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  null, new string[] { @"defaultValue",@"start", @"stop", @"suspend", @"unknown" }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[] { }, new string[] { @"0-4294967295" });

		/// <summary>
		/// The timestamp pattern takes a four-digit year, month 01–12, day 00–31 and hh:mm:ss with
		/// hours 00–23. It allows optional three-digit milliseconds and an optional offset, which
		/// it accepts only in the form "+hh:mm".
		/// </summary>
		public static readonly AciPropertyMeta FirstExecFailTsMeta = new AciPropertyMeta("FirstExecFailTs", "firstExecFailTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta LastExecFailQualMeta = new AciPropertyMeta("LastExecFailQual", "lastExecFailQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u,  null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta LastExecFailTsMeta = new AciPropertyMeta("LastExecFailTs", "lastExecFailTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta LastExecPassTsMeta = new AciPropertyMeta("LastExecPassTs", "lastExecPassTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta LastExecTsMeta = new AciPropertyMeta("LastExecTs", "lastExecTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta NextExecTsMeta = new AciPropertyMeta("NextExecTs", "nextExecTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta NumExecMeta = new AciPropertyMeta("NumExec", "numExec", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta NumExecConsFailMeta = new AciPropertyMeta("NumExecConsFail", "numExecConsFail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta NumExecFailMeta = new AciPropertyMeta("NumExecFail", "numExecFail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[] { @"0-4294967295" });

		/// <summary>
		/// The one Naming property. It matches the {[ODn]} slot in Meta's "subj-{[ODn]}" and the
		/// format in MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u,  null, new string[] { }, new string[] { @"0-4294967295" });

		/// <summary>
		/// The pattern expects digits, a colon and digits, such as "12:34"; OSkMeta uses the same
		/// pattern.
		/// </summary>
		public static readonly AciPropertyMeta OPkMeta = new AciPropertyMeta("OPk", "oPk", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  @"([0-9]+:[0-9]+)", new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta OSkMeta = new AciPropertyMeta("OSk", "oSk", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  @"([0-9]+:[0-9]+)", new string[] { }, new string[] { @"0-4294967295" });

		/// <summary>
		/// The operSt values allowed here are defaultValue, fail, indeterminate, interrupted,
		/// not-acc, not-supp, not-tested, pass and pending.
		/// </summary>
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { @"defaultValue", @"fail", @"indeterminate", @"interrupted", @"not-acc", @"not-supp", @"not-tested", @"pass", @"pending" }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u,  null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[] { }, new string[] { @"0-4294967295" });

		/// <summary>
		/// The pattern allows up to three of created, modified and deleted joined by commas, such
		/// as "created,modified", and it also matches an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });

		/// <summary>
		/// Lists its properties in the same ordinal attribute order that WriteXml uses and repeats
		/// the AccessPrivilege names. It also carries the class names EqptdiagRslt, FaultCounts,
		/// FaultInst and HealthInst.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagOnDSubj", "eqptdiagOnDSubj", "subj-{[ODn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { @"EqptdiagRslt", @"FaultCounts", @"FaultInst", @"HealthInst"}, new string[] { @"access-equipment",@"admin",@"fabric-equipment",@"ops" }, new AciPropertyMeta[] { AdminStMeta, DnMeta, FirstExecFailTsMeta, LastExecFailQualMeta, LastExecFailTsMeta, LastExecPassTsMeta, LastExecTsMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NextExecTsMeta, NumExecMeta, NumExecConsFailMeta, NumExecFailMeta, ODnMeta, OPkMeta, OSkMeta, OperStMeta, OperStQualMeta, RnMeta, StatusMeta });
		
	}
}
