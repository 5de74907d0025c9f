/*
 * Models one managed object that has a naming property, read-only state fields and a dirty
 * bitmask, serialises it to XML and loads it back, creating children through a class factory. The
 * public setters validate through data annotations and set a bit in dirtyMask0. With the Dirty
 * option, WriteXml emits only attributes whose bits are set, while All also emits read-only
 * fields. LoadFromXml assigns fields directly, so loaded values skip validation and set no dirty
 * bits, and then loads nested elements as children.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

#pragma warning disable 1591

namespace Calranex.Aci
{
	public class EptrkCompInfo : ManagedObject
	{
		private string childAction;
		private string compName;
		private string dbgInternalData;
		private string lcOwn;
		private string modTs;
		private string operStQual;
		private ushort uid;

		/// <summary>
		/// Bits 0 to 3 cover dn (1), rn (2), status (4) and the extra-property group (8), and bits
		/// 4 to 6 cover compName, dbgInternalData and operStQual, so 127 marks every attribute that
		/// WriteXml can emit under the Dirty option.
		/// </summary>
		private const uint FLD_MASK0 = 127u;

		public EptrkCompInfo ()
		{
		}

		/// <summary>
		/// Links both directions, setting the parent and registering with it; pMo must not be null
		/// because AddManagedObject is called on it.
		/// </summary>
		public EptrkCompInfo (ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);

		}

		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get	{
				return this.childAction;
			}
		}

		private const uint FLD_MASK0_COMPNAME = 1u << 4;

		[System.ComponentModel.DataAnnotations.StringLength(512, MinimumLength = 1)]
		public string CompName {
			get	{
				return this.compName;
			}

			set
			{
				// ValidateProperty throws ValidationException when a non-null value is outside 1
				// to 512 characters; it runs before the mask and field change, so a rejected value
				// leaves the object unchanged and not dirty.
				Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "CompName" });
				this.dirtyMask0 |= FLD_MASK0_COMPNAME;
				this.compName = value;
			}
		}

		private const uint FLD_MASK0_DBGINTERNALDATA = 1u << 5;

		public string DbgInternalData {
			get	{
				return this.dbgInternalData;
			}

			set
			{
				// Unlike CompName and OperStQual, any value is accepted here without validation.
				this.dirtyMask0 |= FLD_MASK0_DBGINTERNALDATA;
				this.dbgInternalData = value;
			}
		}

		public string LcOwn {
			get	{
				return this.lcOwn;
			}
		}

		public string ModTs {
			get	{
				return this.modTs;
			}
		}

		private const uint FLD_MASK0_OPERSTQUAL = 1u << 6;

		[System.ComponentModel.DataAnnotations.RegularExpression("^(cp-fail|defaultValue|dp-fail|lc-out-of-sync|ok|pol-absent)$")]
		public string OperStQual {
			get	{
				return this.operStQual;
			}

			set
			{
				// The anchored pattern allows only the six listed words with exact case, so "ok"
				// passes and "OK" throws.
				Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "OperStQual" });
				this.dirtyMask0 |= FLD_MASK0_OPERSTQUAL;
				this.operStQual = value;
			}
		}

		public ushort Uid {
			get	{
				return this.uid;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "eptrkCompInfo", option); 
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under Dirty writes nothing at all, not even its element, so its
			// children are skipped as well.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
				return;
			w.WriteStartElement(localName); 
			// childAction, lcOwn, modTs and uid are written only under All; attributes tested with
			// != Dirty are written under every option except Dirty.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", this.childAction); 
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_COMPNAME) != 0))
				w.WriteAttributeString("compName", this.compName);
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_DBGINTERNALDATA) != 0))
				w.WriteAttributeString("dbgInternalData", this.dbgInternalData);
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1u) != 0))
				w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", this.lcOwn); 
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", this.modTs); 
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OPERSTQUAL) != 0))
				w.WriteAttributeString("operStQual", this.operStQual);
			// When rn is empty but dn is set, the regex removes everything up to the last '/' that
			// lies outside square brackets; for example dn "a/n-[x/y]" gives rn "n-[x/y]", because
			// the balancing group d rejects any cut inside the brackets.
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 2u) != 0))
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 4u) != 0))
				w.WriteAttributeString("status", this.status);
			// Avoids a second uid attribute when LoadFromXml's catch kept the raw text under the
			// "Uid" extra-property key.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid)); 
			// Extra properties share one dirty bit, so under Dirty they are written all together
			// or not at all.
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 8u) != 0))
				foreach (var xtraProp in this.xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
			// Children are written inside this element, before its end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before MoveToNextAttribute, since the reader then sits on an attribute
			// node, where IsEmptyElement is false.
			var isEmpty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "compName":
							this.compName = (r.Value);
							break;
						case "dbgInternalData":
							this.dbgInternalData = (r.Value);
							break;
						case "dn":
							this.dn = (r.Value);
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "operStQual":
							this.operStQual = (r.Value);
							break;
						case "rn":
							// The derivation relies on dn having been read already; if rn comes
							// before dn in the element, an empty rn stays empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = (r.Value);
							break;
						case "uid":
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Add throws if the key already exists, for example after an earlier
							// load into the same object, and the catch then overwrites the value
							// through the indexer.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Any value that fails to parse, such as a uid outside 0 to 65535, is kept as
					// an extra property instead of aborting the load.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty)
				return;
			// Relies on each child's LoadFromXml consuming its element through its end tag, so the
			// first EndElement seen here is this element's own.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				// Text, whitespace and comment nodes between child elements are ignored.
				if (r.NodeType != XmlNodeType.Element)
					continue;
				var _localName = r.Name;
				// The element name alone chooses the child's type.
				AciBase mo = ClassFactory.CreateObject(_localName);
				this.child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// A compName of "x" gives "compinfo-x", the same form as the rn pattern in Meta.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("compinfo-{0}", this.compName);
		}

		public string MakePDn()
		{
			// Returns the fixed text "None" whatever the object's state.
			return string.Format("None");
		}

		/// <summary>
		/// The same four privileges are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = {
			"admin", 
			"fabric-protocol-util", 
			"tenant-ext-connectivity-util", 
			"tenant-protocol-util", 
		};

		/// <summary>
		/// The bounds 1 and 512 match the StringLength attribute on CompName.
		/// </summary>
		public static readonly AciPropertyMeta CompNameMeta = new AciPropertyMeta("CompName", "compName", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.Naming, 1u, 512u, null, new string[]{}, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta DbgInternalDataMeta = new AciPropertyMeta("DbgInternalData", "dbgInternalData", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"cp-fail", "defaultValue", "dp-fail", "lc-out-of-sync", "ok", "pol-absent"}, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });

		/// <summary>
		/// Lists EptrkKVInfo as the child class, the rn pattern built from compName, and the
		/// metadata of all nine properties.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EptrkCompInfo", "eptrkCompInfo", "compinfo-{compName}" ,_VersionMeta.Version103n, AciMoMeta.AccessType.InputOutput, new string[]{ "EptrkKVInfo", }, new string[]{ "admin", "fabric-protocol-util", "tenant-ext-connectivity-util", "tenant-protocol-util", }, new AciPropertyMeta[]{ CompNameMeta, DbgInternalDataMeta, DnMeta, LcOwnMeta, ModTsMeta, OperStQualMeta, RnMeta, StatusMeta, UidMeta });

	}
}
#pragma warning restore 1591
