using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;

namespace Calranex.Aci {
	///<summary>
	///This class implements mo:DbgEpToEpgRslt
	///</summary>
	public class DbgEpToEpgRslt : ManagedObject {

		private string childAction;
		private ulong dropP;
		private string dst;
		private ulong exssP;
		private string filtEnt;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		/// <summary>
		/// These percent fields are bytes, so XmlConvert.ToByte rejects values above 255 and any
		/// negative value. Such an attribute then lands in xtraProperty instead of here.
		/// </summary>
		private byte percentDropP;
		private byte percentExssP;
		private byte percentTotDropP;
		private byte percentTotExssP;
		private ulong rxP;
		/// <summary>
		/// seqNo is the only numeric field whose Meta is ReadWrite. Even so, WriteXml emits it only
		/// in All mode.
		/// </summary>
		private uint seqNo;
		private string src;
		private string suspect;
		private ulong totDropP;
		private ulong totExssP;
		private ulong totRxP;
		private ulong totTxP;
		private string ts;
		private ulong txP;
		/// <summary>
		/// This is the dirty-mask value that MarkDirty assigns to mark the object dirty.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		///<summary>
		///Access privilege mapping list.
		///</summary>
		public static string[] AccessPrivilege = {
			"admin",
			"tenant-connectivity-mgmt",
			"tenant-connectivity-util",
		};

		///<summary>
		///This property defination specifies configuration properties of Dn property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of DropP property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta(
			"DropP",
			"dropP",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of Dst property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta DstMeta = new AciPropertyMeta(
			"Dst",
			"dst",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			0,
			256,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of ExssP property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta ExssPMeta = new AciPropertyMeta(
			"ExssP",
			"exssP",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of FiltEnt property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta(
			"FiltEnt",
			"filtEnt",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null,
			null,
			"[\\-\\.:_a-zA-Z0-9]{1,16}",
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of LcOwn property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn",
			"lcOwn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {
				"defaultValue", "implicit", "local", 
				"policy", "replica", "resolveOnBehalf"},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of ModTs property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",
			"modTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {
				"defaultValue", "never"},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of MonPolDn property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
			"MonPolDn",
			"monPolDn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of PercentDropP property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta PercentDropPMeta = new AciPropertyMeta(
			"PercentDropP",
			"percentDropP",
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of PercentExssP property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta PercentExssPMeta = new AciPropertyMeta(
			"PercentExssP",
			"percentExssP",
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of PercentTotDropP property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta PercentTotDropPMeta = new AciPropertyMeta(
			"PercentTotDropP",
			"percentTotDropP",
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of PercentTotExssP property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta PercentTotExssPMeta = new AciPropertyMeta(
			"PercentTotExssP",
			"percentTotExssP",
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of Rn property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",
			"rn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of RxP property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta RxPMeta = new AciPropertyMeta(
			"RxP",
			"rxP",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of SeqNo property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta(
			"SeqNo",
			"seqNo",
			typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of Src property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta SrcMeta = new AciPropertyMeta(
			"Src",
			"src",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			0,
			256,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of Status property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of Suspect property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta(
			"Suspect",
			"suspect",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {
				"defaultValue", "false", "no", 
				"true", "yes"},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of TotDropP property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta TotDropPMeta = new AciPropertyMeta(
			"TotDropP",
			"totDropP",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of TotExssP property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta TotExssPMeta = new AciPropertyMeta(
			"TotExssP",
			"totExssP",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of TotRxP property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta TotRxPMeta = new AciPropertyMeta(
			"TotRxP",
			"totRxP",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of TotTxP property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta TotTxPMeta = new AciPropertyMeta(
			"TotTxP",
			"totTxP",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of Ts property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
			"Ts",
			"ts",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This property defination specifies configuration properties of TxP property in mvdbg:EpToEpgRslt object.
		///</summary>
		public static readonly AciPropertyMeta TxPMeta = new AciPropertyMeta(
			"TxP",
			"txP",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295"}
		);

		///<summary>
		///This class defination specifies meta configuration details of DbgEpToEpgRslt class.
		///</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"DbgEpToEpgRslt",
			"dbgEpToEpgRslt",
			"epToEpgRslt-{[Src]}-to-{[Dst]}-e-{filtEnt}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {
				"FaultCounts", 
				"FaultInst", 
				"HealthInst"},
			new string[] {
				"admin", 
				"tenant-connectivity-mgmt", 
				"tenant-connectivity-util"},
			new AciPropertyMeta[] {
				DnMeta, 
				DropPMeta, 
				DstMeta, 
				ExssPMeta, 
				FiltEntMeta, 
				LcOwnMeta, 
				ModTsMeta, 
				MonPolDnMeta, 
				PercentDropPMeta, 
				PercentExssPMeta, 
				PercentTotDropPMeta, 
				PercentTotExssPMeta, 
				RnMeta, 
				RxPMeta, 
				SeqNoMeta, 
				SrcMeta, 
				StatusMeta, 
				SuspectMeta, 
				TotDropPMeta, 
				TotExssPMeta, 
				TotRxPMeta, 
				TotTxPMeta, 
				TsMeta, 
				TxPMeta});

		///<summary>
		///This is default constructor of DbgEpToEpgRslt class.
		///</summary>
		public DbgEpToEpgRslt() {
		}

		///<summary>
		///This is parent based constructor of DbgEpToEpgRslt class.
		///</summary>
		public DbgEpToEpgRslt(ManagedObject pMo) {
			// The parent is set before this object registers with the parent. A null pMo would
			// throw at AddManagedObject after SetParentManagedObject has already run.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		///<summary>
		///This is naming based constructor of DbgEpToEpgRslt class.
		///</summary>
		public DbgEpToEpgRslt(ManagedObject pMo, string src, string dst) {
			// The naming fields are set after attaching, so the parent sees this object before src
			// and dst are filled. filtEnt is left null, which makes MakeRn produce an empty final
			// segment.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.src = src;
			this.dst = dst;
		}
		///<summary>
		///This function marks all fields of DbgEpToEpgRslt as dirty.
		///</summary>
		public override void MarkDirty() {
			// FLD_MASK0 is 15, so this sets the low four bits of the dirty mask. The shown
			// WriteXml does not test individual bits, so the only effect seen here is that IsDirty
			// can report true.
			dirtyMask0 = FLD_MASK0;
		}

		///<summary>
		///This class implements childAction information of mvdbg:EpToEpgRslt object.
		///</summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		///<summary>
		///This class implements dropP information of mvdbg:EpToEpgRslt object.
		///</summary>
		public ulong DropP {
			get {
				return dropP;
			}
		}
		
		///<summary>
		///This class implements dst information of mvdbg:EpToEpgRslt object.
		///</summary>
		public string Dst {
			get {
				return dst;
			}
		}
		
		///<summary>
		///This class implements exssP information of mvdbg:EpToEpgRslt object.
		///</summary>
		public ulong ExssP {
			get {
				return exssP;
			}
		}
		
		///<summary>
		///This class implements filtEnt information of mvdbg:EpToEpgRslt object.
		///</summary>
		public string FiltEnt {
			get {
				return filtEnt;
			}
		}
		
		///<summary>
		///This class implements lcOwn information of mvdbg:EpToEpgRslt object.
		///</summary>
		public string LcOwn {
			get {
				return lcOwn;
			}
		}
		
		///<summary>
		///This class implements modTs information of mvdbg:EpToEpgRslt object.
		///</summary>
		public string ModTs {
			get {
				return modTs;
			}
		}
		
		///<summary>
		///This class implements monPolDn information of mvdbg:EpToEpgRslt object.
		///</summary>
		public string MonPolDn {
			get {
				return monPolDn;
			}
		}
		
		///<summary>
		///This class implements percentDropP information of mvdbg:EpToEpgRslt object.
		///</summary>
		public byte PercentDropP {
			get {
				return percentDropP;
			}
		}
		
		///<summary>
		///This class implements percentExssP information of mvdbg:EpToEpgRslt object.
		///</summary>
		public byte PercentExssP {
			get {
				return percentExssP;
			}
		}
		
		///<summary>
		///This class implements percentTotDropP information of mvdbg:EpToEpgRslt object.
		///</summary>
		public byte PercentTotDropP {
			get {
				return percentTotDropP;
			}
		}
		
		///<summary>
		///This class implements percentTotExssP information of mvdbg:EpToEpgRslt object.
		///</summary>
		public byte PercentTotExssP {
			get {
				return percentTotExssP;
			}
		}
		
		///<summary>
		///This class implements rxP information of mvdbg:EpToEpgRslt object.
		///</summary>
		public ulong RxP {
			get {
				return rxP;
			}
		}
		
		///<summary>
		///This class implements seqNo information of mvdbg:EpToEpgRslt object.
		///</summary>
		public uint SeqNo {
			get {
				return seqNo;
			}
		}
		
		///<summary>
		///This class implements src information of mvdbg:EpToEpgRslt object.
		///</summary>
		public string Src {
			get {
				return src;
			}
		}
		
		///<summary>
		///This class implements suspect information of mvdbg:EpToEpgRslt object.
		///</summary>
		public string Suspect {
			get {
				return suspect;
			}
		}
		
		///<summary>
		///This class implements totDropP information of mvdbg:EpToEpgRslt object.
		///</summary>
		public ulong TotDropP {
			get {
				return totDropP;
			}
		}
		
		///<summary>
		///This class implements totExssP information of mvdbg:EpToEpgRslt object.
		///</summary>
		public ulong TotExssP {
			get {
				return totExssP;
			}
		}
		
		///<summary>
		///This class implements totRxP information of mvdbg:EpToEpgRslt object.
		///</summary>
		public ulong TotRxP {
			get {
				return totRxP;
			}
		}
		
		///<summary>
		///This class implements totTxP information of mvdbg:EpToEpgRslt object.
		///</summary>
		public ulong TotTxP {
			get {
				return totTxP;
			}
		}
		
		///<summary>
		///This class implements ts information of mvdbg:EpToEpgRslt object.
		///</summary>
		public string Ts {
			get {
				return ts;
			}
		}
		
		///<summary>
		///This class implements txP information of mvdbg:EpToEpgRslt object.
		///</summary>
		public ulong TxP {
			get {
				return txP;
			}
		}		
		
		///<summary>
		///This function helps in adding child classes to the mvdbg:EpToEpgRslt
		///</summary>
		public void AddChild(ManagedObject mo)  {
			// The cast fails with an exception if mo is not an AciBase. The same object can be
			// added more than once, since nothing here checks for duplicates.
			child.Add((AciBase)mo);
		}

		///<summary>
		///This function helps in writing xml doc of mvdbg:EpToEpgRslt
		///</summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "dbgEpToEpgRslt", option);
		}

		///<summary>
		///This function helps in writing xml doc of mvdbg:EpToEpgRslt
		///</summary>
		public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All) {
			// In Dirty mode, an object with nothing marked dirty writes no element at all, not
			// even an empty one, and its children are skipped with it.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Every attribute is written only in All mode, because none of them is writable from
			// the client side in a way this class tracks. Dirty mode therefore gives an element
			// holding children only.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropP", XmlConvert.ToString(dropP));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dst", dst);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("exssP", XmlConvert.ToString(exssP));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("filtEnt", filtEnt);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("percentDropP", XmlConvert.ToString(percentDropP));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("percentExssP", XmlConvert.ToString(percentExssP));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("percentTotDropP", XmlConvert.ToString(percentTotDropP));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("percentTotExssP", XmlConvert.ToString(percentTotExssP));
			}
			if (option == WriteXmlOption.All) {
				// An empty rn is written as the last path segment of dn, in the same way
				// LoadFromXml fills it. With both rn and dn empty, the empty rn is written as is.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxP", XmlConvert.ToString(rxP));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("seqNo", XmlConvert.ToString(seqNo));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("src", src);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("suspect", suspect);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totDropP", XmlConvert.ToString(totDropP));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totExssP", XmlConvert.ToString(totExssP));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totRxP", XmlConvert.ToString(totRxP));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totTxP", XmlConvert.ToString(totTxP));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ts", ts);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("txP", XmlConvert.ToString(txP));
			}
			// Children are written inside this element, before it is closed, so that they nest
			// under it in the XML.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		///<summary>
		///This function helps in loading an mo from xml doc.
		///</summary>
		public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null) {
			// This must be read before MoveToNextAttribute moves the reader onto an attribute,
			// because IsEmptyElement is only meaningful while the reader is on the element itself.
			// Without it, a self-closing element would be mistaken for one with children, and the
			// child loop would read past its end.
			bool IsEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction" : childAction = r.Value; break;
						case "dn" : dn = r.Value; break;
						case "dropP" : dropP = XmlConvert.ToUInt64(r.Value); break;
						case "dst" : dst = r.Value; break;
						case "exssP" : exssP = XmlConvert.ToUInt64(r.Value); break;
						case "filtEnt" : filtEnt = r.Value; break;
						case "lcOwn" : lcOwn = r.Value; break;
						case "modTs" : modTs = r.Value; break;
						case "monPolDn" : monPolDn = r.Value; break;
						case "percentDropP" : percentDropP = XmlConvert.ToByte(r.Value); break;
						case "percentExssP" : percentExssP = XmlConvert.ToByte(r.Value); break;
						case "percentTotDropP" : percentTotDropP = XmlConvert.ToByte(r.Value); break;
						case "percentTotExssP" : percentTotExssP = XmlConvert.ToByte(r.Value); break;
						// When the incoming rn is empty, it is rebuilt from dn by dropping
						// everything up to the last slash, so "x/y/z" gives "z". This depends on
						// dn having been read first. If the rn attribute comes before dn, or dn is
						// absent, rn keeps the empty value as given.
						case "rn" : rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "rxP" : rxP = XmlConvert.ToUInt64(r.Value); break;
						case "seqNo" : seqNo = XmlConvert.ToUInt32(r.Value); break;
						case "src" : src = r.Value; break;
						case "status" : status = r.Value; break;
						case "suspect" : suspect = r.Value; break;
						case "totDropP" : totDropP = XmlConvert.ToUInt64(r.Value); break;
						case "totExssP" : totExssP = XmlConvert.ToUInt64(r.Value); break;
						case "totRxP" : totRxP = XmlConvert.ToUInt64(r.Value); break;
						case "totTxP" : totTxP = XmlConvert.ToUInt64(r.Value); break;
						case "ts" : ts = r.Value; break;
						case "txP" : txP = XmlConvert.ToUInt64(r.Value); break;
						// Unknown attributes are not dropped. They are kept in xtraProperty, keyed
						// by the name with its first letter raised, so "fooBar" becomes "FooBar".
						default : xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);break;
					}
				}
				catch (Exception) {
					// Any attribute that fails to convert, such as a counter that is not a number
					// or a percent above 255, is kept as a string in xtraProperty under its name
					// with the first letter raised. The field keeps its earlier value, and reading
					// goes on with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// Return if Empty Element
			if(IsEmptyElement) return;
			// Loop through all child elements
			while (r.Read()) {
				// Reaching an EndElement means this element is closed and the reader stops on it.
				// Each child's LoadFromXml consumes its own end tag, so only this object's own
				// closing tag ends the loop.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comment nodes between children are skipped, and only
				// elements create child objects.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child's type is chosen by its element name through ClassFactory, and the
				// cast requires the result to be an AciBase. The child is added before it is
				// loaded, so a failure while loading still leaves a partly filled child in the
				// list.
				AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r,Acihandle);
			}
		}

		///<summary>
		///Explicit RN mapping.
		///</summary>
		public override string MakeRn() {
            // The RN wraps src and dst in square brackets but not filtEnt, matching the Meta name
            // pattern "epToEpgRslt-{[Src]}-to-{[Dst]}-e-{filtEnt}". For example, src "a", dst "b"
            // and filtEnt "f1" give "epToEpgRslt-[a]-to-[b]-e-f1". A null src, dst or filtEnt is
            // formatted as an empty string, so a default-constructed object yields
            // "epToEpgRslt-[]-to-[]-e-".
            return string.Format("epToEpgRslt-[{0}]-to-[{1}]-e-{2}", src, dst, filtEnt);
        }

		///<summary>
		///Explicit parent of the MO mapping
		///</summary>
		public string MakePDn() {
            // This always returns the literal text "None" and never a DN built from this object's
            // fields.
            return string.Format(@"None");
        }
	}
}
