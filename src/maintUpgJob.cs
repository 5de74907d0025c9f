/*
 * Two managed-object classes for upgrade jobs and their faults. Each holds a snapshot whose values
 * can only be read from outside, and each can be filled from XML and written back to XML. Static
 * metadata describes each attribute's name, type, access and accepted form. LoadFromXml copies the
 * element's attributes into private fields, then builds one child object per nested element
 * through ClassFactory. WriteXml emits those attributes and passes children to childWriteXml. Both
 * classes also use state declared in the base class: dn, rn, status, child, xtraProperty and
 * dirtyMask0. Because rn can be derived from dn, the dn attribute must be read before rn.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
		
	/// <summary>
	/// Upgrade-job object. All its public properties are getter-only, and LoadFromXml is the only
	/// place in this class that assigns their backing fields.
	/// </summary>
	public class MaintUpgJob : ManagedObject
	{
		// NOTE: SPECIFY ROLES APPLICABLE TO MANAGING THIS CLASS
		public static string[] AccessPrivilege = new string[]{"admin"};

		#region "OBJECT METADATA"

		
		/// <summary>
		/// The timestamp pattern accepts four-digit year, month, day, 'T', then hours 00-23,
		/// minutes and seconds. It may be followed by a three-digit fraction after a dot and by an
		/// offset written only with '+'. EndDate, ModTs and StartDate repeat this pattern text, so
		/// editing one copy leaves the others accepting different input.
		/// </summary>
		public static  readonly AciPropertyMeta CreationDateMeta = new AciPropertyMeta("CreationDate", "creationDate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Free-text properties such as this one pass 0 and 512 (or 0 and 256) in the two numeric
		/// slots and no pattern. Pattern-checked properties pass null in those slots instead.
		/// </summary>
		public static  readonly AciPropertyMeta DesiredVersionMeta = new AciPropertyMeta("DesiredVersion", "desiredVersion", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta EndDateMeta = new AciPropertyMeta("EndDate", "endDate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts from zero to sixteen characters drawn from letters, digits, '-', '.', ':' and
		/// '_'. The {0,16} quantifier means an empty name also fits. PolName, MaintGrp and
		/// Scheduler use the same pattern.
		/// </summary>
		public static  readonly AciPropertyMeta FwGrpMeta = new AciPropertyMeta("FwGrp", "fwGrp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta FwPolNameMeta = new AciPropertyMeta("FwPolName", "fwPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta GrpPriKeyMeta = new AciPropertyMeta("GrpPriKey", "grpPriKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta IUrlMeta = new AciPropertyMeta("IUrl", "iUrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta InstallIdMeta = new AciPropertyMeta("InstallId", "installId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// The allowed stage names are listed as strings only. LoadFromXml does not check incoming
		/// text against this list, so any value from the XML is stored as is.
		/// </summary>
		public static  readonly AciPropertyMeta InstallStageMeta = new AciPropertyMeta("InstallStage", "installStage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"InstallNotStarted", "ctrlrImageExtraction", "ctrlrImageVerification", "ctrlrPartitionVerification", "ctrlrUpdatingBootorder", "defaultValue", "switchCopyImage", "switchExtracting", "switchInitializing", "switchRuntimeCheck", "switchSrgCollect", "switchSrgProcessing", "switchSyncImage", "switchUpgFex", "switchUpgLcImage", "switchVerifying"}, new string[] { "0-4294967295" });
		/// <summary>
		/// This is the only property here with range "0-100" rather than "0-4294967295". 4294967295
		/// is the largest uint value. The named value "defaultValue" is also accepted.
		/// </summary>
		public static  readonly AciPropertyMeta InstlProgPctMeta = new AciPropertyMeta("InstlProgPct", "instlProgPct", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] { "0-100" });
		/// <summary>
		/// InternalLabel and Status are the only ReadWrite entries. Even so, this class exposes no
		/// setter for internalLabel.
		/// </summary>
		public static  readonly AciPropertyMeta InternalLabelMeta = new AciPropertyMeta("InternalLabel", "internalLabel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta MaintGrpMeta = new AciPropertyMeta("MaintGrp", "maintGrp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// NumAttempts is the only property typed uint. This matches the uint field and the
		/// XmlConvert calls used to read and write it.
		/// </summary>
		public static  readonly AciPropertyMeta NumAttemptsMeta = new AciPropertyMeta("NumAttempts", "numAttempts", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta PolNameMeta = new AciPropertyMeta("PolName", "polName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta SchedulerMeta = new AciPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta StartDateMeta = new AciPropertyMeta("StartDate", "startDate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts up to three of created, modified or deleted, joined by commas. Examples are
		/// "created" and "created,modified". Every part is optional, so an empty string also fits.
		/// </summary>
		public static  readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta UpgradeStatusMeta = new AciPropertyMeta("UpgradeStatus", "upgradeStatus", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"completenok", "completeok", "defaultValue", "incompatible", "inprogress", "inqueue", "inretryqueue", "notscheduled", "scheduled"}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta UpgradeStatusStrMeta = new AciPropertyMeta("UpgradeStatusStr", "upgradeStatusStr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// The property array's order fixes the indices held in propertyIndex. Meta is declared
		/// above propertyIndex so that it is already built when GenInit0 runs during static
		/// initialisation. The string "upgjob" appears again as the value returned by
		/// MaintUpgJobFault.MakePDn, and MaintUpgJobFault is among the class names listed here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("MaintUpgJob", "maintUpgJob", "upgjob", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst", "MaintNodeInMaint", "MaintRsWindowStarted", "MaintUpgJobFault"}, new string[] {"admin"}, new AciPropertyMeta[] {CreationDateMeta, DesiredVersionMeta, DnMeta, EndDateMeta, FwGrpMeta, FwPolNameMeta, GrpPriKeyMeta, IUrlMeta, InstallIdMeta, InstallStageMeta, InstlProgPctMeta, InternalLabelMeta, LcOwnMeta, MaintGrpMeta, ModTsMeta, MonPolDnMeta, NumAttemptsMeta, PolNameMeta, RnMeta, SchedulerMeta, StartDateMeta, StatusMeta, UpgradeStatusMeta, UpgradeStatusStrMeta});

		#endregion

		#region "LOCAL PROPERTIES"

		/// <summary>
		/// childAction is read from and written to XML, but it has no entry in Meta's property
		/// list.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		private string childAction;

		/// <summary>
		/// Creation Date
		/// DN: maintUpgJob.creationDate
		/// RN: N/A
		/// </summary>
		public string CreationDate { get { return creationDate; } }
		private string creationDate;

		/// <summary>
		/// Desired Version
		/// DN: maintUpgJob.desiredVersion
		/// RN: N/A
		/// </summary>
		public string DesiredVersion { get { return desiredVersion; } }
		private string desiredVersion;

		/// <summary>
		/// End Date
		/// DN: maintUpgJob.endDate
		/// RN: N/A
		/// </summary>
		public string EndDate { get { return endDate; } }
		private string endDate;

		/// <summary>
		/// Firmware Group Name
		/// DN: maintUpgJob.fwGrp
		/// RN: N/A
		/// </summary>
		public string FwGrp { get { return fwGrp; } }
		private string fwGrp;

		/// <summary>
		/// Firmware Policy Name
		/// DN: maintUpgJob.fwPolName
		/// RN: N/A
		/// </summary>
		public string FwPolName { get { return fwPolName; } }
		private string fwPolName;

		/// <summary>
		/// Group Primary Key
		/// DN: maintUpgJob.grpPriKey
		/// RN: N/A
		/// </summary>
		public string GrpPriKey { get { return grpPriKey; } }
		private string grpPriKey;

		/// <summary>
		/// iUrl
		/// DN: maintUpgJob.iUrl
		/// RN: N/A
		/// </summary>
		public string IUrl { get { return iUrl; } }
		private string iUrl;

		/// <summary>
		/// Install ID
		/// DN: maintUpgJob.installId
		/// RN: N/A
		/// </summary>
		public string InstallId { get { return installId; } }
		private string installId;

		/// <summary>
		/// Install Stage
		/// DN: maintUpgJob.installStage
		/// RN: N/A
		/// </summary>
		public string InstallStage { get { return installStage; } }
		/// <summary>
		/// Holds the raw stage text from XML, for example "switchVerifying", with no conversion to
		/// an enum.
		/// </summary>
		private string installStage;

		/// <summary>
		/// Upgrade Progress
		/// DN: maintUpgJob.instlProgPct
		/// RN: N/A
		/// </summary>
		public string InstlProgPct { get { return instlProgPct; } }
		/// <summary>
		/// Kept as text even though its metadata gives a 0-100 range. A value such as
		/// "defaultValue" therefore round-trips unchanged.
		/// </summary>
		private string instlProgPct;

		/// <summary>
		/// Internal Label
		/// DN: maintUpgJob.internalLabel
		/// RN: N/A
		/// </summary>
		public string InternalLabel { get { return internalLabel; } }
		private string internalLabel;

		/// <summary>
		/// Owner
		/// DN: maintUpgJob.lcOwn
		/// RN: N/A
		/// </summary>
		public string LcOwn { get { return lcOwn; } }
		private string lcOwn;

		/// <summary>
		/// Group Name
		/// DN: maintUpgJob.maintGrp
		/// RN: N/A
		/// </summary>
		public string MaintGrp { get { return maintGrp; } }
		private string maintGrp;

		/// <summary>
		/// Modification Timestamp
		/// DN: maintUpgJob.modTs
		/// RN: N/A
		/// </summary>
		public string ModTs { get { return modTs; } }
		private string modTs;

		/// <summary>
		/// Monitor Policy Distinguished Name
		/// DN: maintUpgJob.monPolDn
		/// RN: N/A
		/// </summary>
		public string MonPolDn { get { return monPolDn; } }
		private string monPolDn;

		/// <summary>
		/// Number of Attempts
		/// DN: maintUpgJob.numAttempts
		/// RN: N/A
		/// </summary>
		public uint NumAttempts { get { return numAttempts; } }
		/// <summary>
		/// Stays 0 until a numAttempts attribute that parses as uint is loaded. A value that fails
		/// to parse leaves it unchanged.
		/// </summary>
		private uint numAttempts;

		/// <summary>
		/// Policy Name
		/// DN: maintUpgJob.polName
		/// RN: N/A
		/// </summary>
		public string PolName { get { return polName; } }
		private string polName;

		/// <summary>
		/// Scheduler
		/// DN: maintUpgJob.scheduler
		/// RN: N/A
		/// </summary>
		public string Scheduler { get { return scheduler; } }
		private string scheduler;

		/// <summary>
		/// Start Date
		/// DN: maintUpgJob.startDate
		/// RN: N/A
		/// </summary>
		public string StartDate { get { return startDate; } }
		private string startDate;

		/// <summary>
		/// Upgrade Status
		/// DN: maintUpgJob.upgradeStatus
		/// RN: N/A
		/// </summary>
		public string UpgradeStatus { get { return upgradeStatus; } }
		private string upgradeStatus;

		/// <summary>
		/// Status String
		/// DN: maintUpgJob.upgradeStatusStr
		/// RN: N/A
		/// </summary>
		public string UpgradeStatusStr { get { return upgradeStatusStr; } }
		private string upgradeStatusStr;
 
		#endregion

		#region "INFRASTRUCTURE"

		public MaintUpgJob() {}
		/// <summary>
		/// Links both ways. The parent is recorded on this object, then this object is registered
		/// with pMo. A null pMo fails, at the latest at the AddManagedObject call.
		/// </summary>
		public MaintUpgJob(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase, and nothing is added in
		/// that case.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

		/// <summary>
		/// Only the four low bits are set (0x0f = binary 1111).
		/// </summary>
		private const uint FLD_MASK0 = ((uint)0x0fu);

		/// <summary>
		/// Assigns the mask outright, replacing any bits already in dirtyMask0 rather than adding
		/// to them.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		/// <summary>
		/// Uses "maintUpgJob" as the element name, which is the XML name given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "maintUpgJob", option);
		}



		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under the Dirty option a clean object writes nothing at all. A dirty one still gets
			// an element, but every attribute below is written only under All. So under any other
			// option the element carries no attributes of its own, only children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("creationDate", creationDate);
			if(option == WriteXmlOption.All) w.WriteAttributeString("desiredVersion", desiredVersion);
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("endDate", endDate);
			if(option == WriteXmlOption.All) w.WriteAttributeString("fwGrp", fwGrp);
			if(option == WriteXmlOption.All) w.WriteAttributeString("fwPolName", fwPolName);
			if(option == WriteXmlOption.All) w.WriteAttributeString("grpPriKey", grpPriKey);
			if(option == WriteXmlOption.All) w.WriteAttributeString("iUrl", iUrl);
			if(option == WriteXmlOption.All) w.WriteAttributeString("installId", installId);
			if(option == WriteXmlOption.All) w.WriteAttributeString("installStage", installStage);
			if(option == WriteXmlOption.All) w.WriteAttributeString("instlProgPct", instlProgPct);
			if(option == WriteXmlOption.All) w.WriteAttributeString("internalLabel", internalLabel);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("maintGrp", maintGrp);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			// XmlConvert formats the uint in invariant form, for example 3 becomes "3". This is
			// the form that XmlConvert.ToUInt32 reads back in LoadFromXml.
			if(option == WriteXmlOption.All) w.WriteAttributeString("numAttempts", XmlConvert.ToString(numAttempts));
			if(option == WriteXmlOption.All) w.WriteAttributeString("polName", polName);
			// When rn is empty and dn is not, the regex strips the longest leading part of dn that
			// ends in a '/' lying outside square brackets. The '[' and ']' characters push and pop
			// the balancing group d, and the conditional rejects a '/' while d is still open. For
			// example, "a/b/job-[x/y]" gives "job-[x/y]", because the slash inside the brackets is
			// skipped. A dn with no unbracketed '/' does not match, so rn becomes the whole dn.
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("scheduler", scheduler);
			if(option == WriteXmlOption.All) w.WriteAttributeString("startDate", startDate);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if(option == WriteXmlOption.All) w.WriteAttributeString("upgradeStatus", upgradeStatus);
			if(option == WriteXmlOption.All) w.WriteAttributeString("upgradeStatusStr", upgradeStatusStr);
			// Children are written after all attributes. XmlWriter does not allow attributes once
			// element content has started, so this order must stay.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

/// <summary>
/// Built once, from Meta, when the class is first initialised. Moving this field above Meta would
/// make GenInit0 read Meta before it is assigned.
/// </summary>
private static Dictionary<string, int> propertyIndex = GenInit0();

		/// <summary>
		/// Maps each Meta property name to its position in Meta's property list.
		/// </summary>
		private static Dictionary<string, int> GenInit0()
		{
			Dictionary<string, int> d = new Dictionary<string, int>();
			// If two metadata entries shared a name, the later index would overwrite the earlier
			// one.
			for (int i = 0; i < Meta.PropertyMeta.Count; i++) d[Meta.PropertyMeta[i].Name] = i;
			return d;
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// The empty-element flag is taken before moving onto attributes. Once the reader sits
			// on an attribute node, IsEmptyElement no longer reports on the element.
			bool e = r.IsEmptyElement;
			// The handle is stored here and passed unchanged to every child's LoadFromXml.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// Any exception from a single attribute is caught, so one bad value does not stop
				// the loop over the remaining attributes.
				try {
					switch (r.Name)
					{
						case "childAction": childAction = r.Value; break;
						case "creationDate": creationDate = r.Value; break;
						case "desiredVersion": desiredVersion = r.Value; break;
						case "dn": dn = r.Value; break;
						case "endDate": endDate = r.Value; break;
						case "fwGrp": fwGrp = r.Value; break;
						case "fwPolName": fwPolName = r.Value; break;
						case "grpPriKey": grpPriKey = r.Value; break;
						case "iUrl": iUrl = r.Value; break;
						case "installId": installId = r.Value; break;
						case "installStage": installStage = r.Value; break;
						case "instlProgPct": instlProgPct = r.Value; break;
						case "internalLabel": internalLabel = r.Value; break;
						case "lcOwn": lcOwn = r.Value; break;
						case "maintGrp": maintGrp = r.Value; break;
						case "modTs": modTs = r.Value; break;
						case "monPolDn": monPolDn = r.Value; break;
						// A value that is not a whole number in uint range, such as "-1" or
						// "4294967296", throws here. The catch then stores the raw text in
						// xtraProperty, and numAttempts keeps its previous value.
						case "numAttempts": numAttempts = XmlConvert.ToUInt32(r.Value); break;
						case "polName": polName = r.Value; break;
						// The derivation only works if dn has already been set. That happens when
						// the dn attribute comes before rn in the element, or when dn was set
						// earlier. Otherwise an empty rn stays empty.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "scheduler": scheduler = r.Value; break;
						case "startDate": startDate = r.Value; break;
						case "status": status = r.Value; break;
						case "upgradeStatus": upgradeStatus = r.Value; break;
						case "upgradeStatusStr": upgradeStatusStr = r.Value; break;
						// Unknown attributes are kept under the name returned by
						// Utils.FirstCharUpper. If the same key arrives twice, Add throws and the
						// catch overwrites the entry through the indexer, so the last value wins.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;							
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children, so the reader is left on this element for
			// the caller to move past.
			if (e) return;
			while (r.Read())
			{
				// This end tag is this element's own. Each child's LoadFromXml either returns at
				// its own empty start tag or stops at its own end tag, so the next Read here
				// always moves past that child.
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase managedObject;
				// The element name alone chooses the class to create. The new object is added to
				// child before it loads, so it is listed even if loading it later throws.
				managedObject = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(managedObject);
				managedObject.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		#region DN METHODS
		/// <summary>
		/// String.Format with no placeholders returns its text unchanged, so this always yields
		/// "None".
		/// </summary>
		public string MakePDn()
		{
			return (string.Format("None"));
		}
		#endregion
	}
		
	/// <summary>
	/// Fault object that sits alongside the upgrade job. It carries the same kind of load and write
	/// logic, over a smaller set of properties.
	/// </summary>
	public class MaintUpgJobFault : ManagedObject
	{
		// NOTE: SPECIFY ROLES APPLICABLE TO MANAGING THIS CLASS
		public static string[] AccessPrivilege = new string[]{"admin"};

		#region "OBJECT METADATA"

		public static  readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Free text with the same 0 to 256 bounds as Dn and MonPolDn, and no pattern.
		/// </summary>
		public static  readonly AciPropertyMeta FaultDelegateKeyMeta = new AciPropertyMeta("FaultDelegateKey", "faultDelegateKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static  readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Uses the same status names as MaintUpgJob.UpgradeStatusMeta. The two lists are separate
		/// copies.
		/// </summary>
		public static  readonly AciPropertyMeta UpgradeStatusMeta = new AciPropertyMeta("UpgradeStatus", "upgradeStatus", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"completenok", "completeok", "defaultValue", "incompatible", "inprogress", "inqueue", "inretryqueue", "notscheduled", "scheduled"}, new string[] { "0-4294967295" });
		/// <summary>
		/// The XML name "maintUpgJobFault" is also the element name used by WriteXml. The
		/// class-name list here is the same as the upgrade job's, minus the maintenance and fault
		/// entries.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("MaintUpgJobFault", "maintUpgJobFault", "upgjobfault", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, FaultDelegateKeyMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta, UpgradeStatusMeta});

		#endregion

		#region "LOCAL PROPERTIES"

		protected internal string ChildAction { get { return childAction; } }
		private string childAction;

		/// <summary>
		/// Fault Delegate Key
		/// DN: maintUpgJobFault.faultDelegateKey
		/// RN: N/A
		/// </summary>
		public string FaultDelegateKey { get { return faultDelegateKey; } }
		/// <summary>
		/// Like every field here, it is set only from the faultDelegateKey attribute in
		/// LoadFromXml.
		/// </summary>
		private string faultDelegateKey;

		/// <summary>
		/// Owner
		/// DN: maintUpgJobFault.lcOwn
		/// RN: N/A
		/// </summary>
		public string LcOwn { get { return lcOwn; } }
		private string lcOwn;

		/// <summary>
		/// Modification Timestamp
		/// DN: maintUpgJobFault.modTs
		/// RN: N/A
		/// </summary>
		public string ModTs { get { return modTs; } }
		private string modTs;

		/// <summary>
		/// Monitor Policy Distinguished Name
		/// DN: maintUpgJobFault.monPolDn
		/// RN: N/A
		/// </summary>
		public string MonPolDn { get { return monPolDn; } }
		private string monPolDn;

		/// <summary>
		/// Upgrade Status
		/// DN: maintUpgJobFault.upgradeStatus
		/// RN: N/A
		/// </summary>
		public string UpgradeStatus { get { return upgradeStatus; } }
		private string upgradeStatus;
 
		#endregion

		#region "INFRASTRUCTURE"

		public MaintUpgJobFault() {}
		/// <summary>
		/// Same two-way link as MaintUpgJob's parent constructor. pMo must not be null.
		/// </summary>
		public MaintUpgJobFault(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

		/// <summary>
		/// Same mask value as MaintUpgJob uses.
		/// </summary>
		private const uint FLD_MASK0 = ((uint)0x0fu);

		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "maintUpgJobFault", option);
		}



		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Same Dirty and All rules as in MaintUpgJob. A dirty object under Dirty gets an
			// element with only its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("faultDelegateKey", faultDelegateKey);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			// Same rn derivation as MaintUpgJob, with the same longest-unbracketed-slash rule
			// applied to dn.
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if(option == WriteXmlOption.All) w.WriteAttributeString("upgradeStatus", upgradeStatus);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

/// <summary>
/// Depends on Meta being declared earlier in this class, so it is assigned before GenInit1 reads
/// it.
/// </summary>
private static Dictionary<string, int> propertyIndex = GenInit1();

		/// <summary>
		/// Maps each Meta property name to its position in Meta's property list.
		/// </summary>
		private static Dictionary<string, int> GenInit1()
		{
			Dictionary<string, int> d = new Dictionary<string, int>();
			for (int i = 0; i < Meta.PropertyMeta.Count; i++) d[Meta.PropertyMeta[i].Name] = i;
			return d;
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before MoveToNextAttribute for the same reason as in MaintUpgJob.
			bool e = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try {
					switch (r.Name)
					{
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "faultDelegateKey": faultDelegateKey = r.Value; break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						case "monPolDn": monPolDn = r.Value; break;
						// An empty rn is derived from dn only when dn came earlier among this
						// element's attributes.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						case "upgradeStatus": upgradeStatus = r.Value; break;
						// Duplicate unknown attributes overwrite one another through the catch, so
						// the last value is the one kept.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;							
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (e) return;
			// Each nested element becomes a child through ClassFactory. Reading stops at this
			// element's own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase managedObject;
				managedObject = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(managedObject);
				managedObject.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		#region DN METHODS
		public string MakePDn()
		{
			// The literal "upgjob" is combined with an empty string, so the result is always
			// "upgjob". This is the same string given to MaintUpgJob's Meta.
			return (string.Format("" + "upgjob"));
		}
		#endregion
	}
}
