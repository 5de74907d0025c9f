/*
 * Holds a record of counters, statistics and timestamp strings that is filled from XML and written
 * back out as XML. LoadFromXml is the only code here that gives the fields values. It copies known
 * attributes into fields and keeps any other or unparsable attribute in xtraProperty. It then
 * builds a child object through ClassFactory for each nested element. WriteXml writes the same
 * attributes in alphabetical order, followed by the children. The static meta objects describe
 * each property and the class, and the class's naming pattern matches the name MakeRn builds from
 * index.
 */
namespace Calranex.Aci{
/// <summary>
/// The parent constructor links both ways: it records the parent, then adds this object to the
/// parent's children. MarkDirty assigns the whole mask in one step rather than setting single bits.
/// </summary>
public class ProcMemHist1h:ManagedObject{public ProcMemHist1h(){}public ProcMemHist1h(ManagedObject pMo){SetParentManagedObject(pMo);pMo.AddManagedObject(this);}public override void MarkDirty(){dirtyMask0 =FLD_MASK0;}protected internal string ChildAction{get{return childAction;}}

	 /// <summary>
	 /// These properties have getters only, so outside code cannot change the values; they change
	 /// only when LoadFromXml reads new XML.
	 /// </summary>
	 public ushort Cnt	          {
             get {
               return cnt;
              }}	 public ulong CurrentAvg	          {
             get {
               return currentAvg;
              }}	 public ulong CurrentMax	          {
             get {
               return currentMax;
              }}	 public ulong CurrentMin	          {
             get {
               return currentMin;
              }}	 public ushort CurrentSpct	          {
             get {
               return currentSpct;
              }}	 public string CurrentThr	          {
             get {
               return currentThr;
              }}	 public long CurrentTr	          {
             // currentTr is the only signed number in the class and is parsed with ToInt64, so a
             // negative value such as "-5" loads, where the other numeric attributes would fail to
             // convert.
             get {
               return currentTr;
              }}	 public ushort Index	          {
             // index is the naming value: MakeRn and the class meta's name pattern both place it
             // in the relative name.
             get {
               return index;
              }}	 public uint LastCollOffset	          {
             get {
               return lastCollOffset;
              }}	 public string ModTs	          {
             get {
               return modTs;
              }}	 public string RepIntvEnd	          {
             get {
               // The interval and modification times are kept as the raw attribute text and are
               // never parsed as dates here.
               return repIntvEnd;
              }}	 public string RepIntvStart	          {
             get {
               return repIntvStart;
              }}

		/// <summary>
		/// AddChild appends without setting a parent link. The short WriteXml only fixes the
		/// element name. In the long one, Dirty output of a clean object writes nothing at all.
		/// Dirty output of a dirty object writes an element with no attributes, because every
		/// attribute is gated on All, but its children are still written. An empty rn is derived
		/// from dn: the regex tracks bracket depth and strips everything up to the last slash
		/// outside brackets. For example, "sys/a-[x/y]/HDprocMem1h-3" gives "HDprocMem1h-3",
		/// because the slash inside the brackets is at depth one.
		/// </summary>
		public void AddChild(ManagedObject mo){child.Add(mo);}public override void WriteXml(System.Xml.XmlWriter w ,WriteXmlOption option=WriteXmlOption.All){WriteXml(w, "procMemHist1h",option);}public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All){if (option==WriteXmlOption.Dirty && !IsDirty()){return;}w.WriteStartElement(localName);if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction);}if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString( cnt));}if (option == WriteXmlOption.All) { w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString( currentAvg));}if (option == WriteXmlOption.All) { w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString( currentMax));}if (option == WriteXmlOption.All) { w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString( currentMin));}if (option == WriteXmlOption.All) { w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString( currentSpct));}if (option == WriteXmlOption.All) { w.WriteAttributeString("currentThr", currentThr);}if (option == WriteXmlOption.All) { w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString( currentTr));}if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn);}if (option == WriteXmlOption.All) { w.WriteAttributeString("index", System.Xml.XmlConvert.ToString( index));}if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString( lastCollOffset));}if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs);}if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd);}if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart);}if (option == WriteXmlOption.All) { w.WriteAttributeString("rn",  (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status);}childWriteXml(w, option);w.WriteEndElement();}public override void LoadFromXml(System.Xml.XmlReader r ,AciHandle Acihandle=null){ bool isEmpty = r.IsEmptyElement;SetHandle(Acihandle);while (r.MoveToNextAttribute()){try{switch (r.Name){ case "childAction":
        childAction= r.Value;
      // Numeric attributes go through XmlConvert, which throws on text that is not a number or
      // does not fit the field's type. For example, cnt="70000" overflows ushort, so the catch
      // below stores the text instead and cnt keeps its earlier value.
      break;      case "cnt":
        cnt=System.Xml.XmlConvert.ToUInt16(r.Value);
      break;      case "currentAvg":
        currentAvg=System.Xml.XmlConvert.ToUInt64(r.Value);
      break;      case "currentMax":
        currentMax=System.Xml.XmlConvert.ToUInt64(r.Value);
      break;      case "currentMin":
        currentMin=System.Xml.XmlConvert.ToUInt64(r.Value);
      break;      case "currentSpct":
        currentSpct=System.Xml.XmlConvert.ToUInt16(r.Value);
      break;      case "currentThr":
        currentThr= r.Value;
      break;      case "currentTr":
        currentTr=System.Xml.XmlConvert.ToInt64(r.Value);
      break;      case "dn":
        dn= r.Value;
      break;      case "index":
        index=System.Xml.XmlConvert.ToUInt16(r.Value);
      break;      case "lastCollOffset":
        lastCollOffset=System.Xml.XmlConvert.ToUInt32(r.Value);
      break;      case "modTs":
        modTs= r.Value;
      break;      case "repIntvEnd":
        repIntvEnd= r.Value;
      break;      case "repIntvStart":
        repIntvStart= r.Value;
      break;      case "rn":
        rn=((string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
      break;      case "status":
        status= r.Value;
      // Attributes with no field of their own are kept in xtraProperty under the name from
      // Utils.FirstCharUpper rather than being dropped.
      break;      default:
        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
	// Every exception from a case, such as a failed conversion, is caught here and the raw text is
	// stored by indexer. One bad attribute therefore never stops the remaining ones from loading.
	break;		}}	catch{
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}}

		// isEmpty was read before the attribute loop because the reader now sits on an attribute,
		// where IsEmptyElement no longer describes the element. The loop then returns at the first
		// end element. It skips text and other non-element nodes, and hands each child element to
		// a new object that reads it, sharing the same handle.
		if (isEmpty){return;}while (r.Read()){if (r.NodeType == System.Xml.XmlNodeType.EndElement){return;}if (r.NodeType != System.Xml.XmlNodeType.Element) {continue;}AciBase ch =ClassFactory.CreateObject(r.Name);child.Add(ch);ch.LoadFromXml(r,Acihandle);}}
/// <summary>
/// With index 7, MakeRn gives "HDprocMem1h-7", which matches the pattern in Meta. MakePDn returns
/// the literal text "None" whatever the object's state.
/// </summary>
public override string MakeRn(){return  string.Format("HDprocMem1h-{0}",index.ToString());}public string MakePDn(){return string.Format("None"); }
 /// <summary>
 /// Each property meta pairs a property name with its XML attribute name and a type that matches
 /// the field and its XmlConvert call in LoadFromXml. Change all of these together when a type
 /// changes.
 /// </summary>
 public static string[] AccessPrivilege = { @"admin"};public static readonly AciPropertyMeta CntMeta =new AciPropertyMeta("Cnt", "cnt", typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295",});
 public static readonly AciPropertyMeta CurrentAvgMeta =new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295",});
 public static readonly AciPropertyMeta CurrentMaxMeta =new AciPropertyMeta("CurrentMax", "currentMax", typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295",});
 public static readonly AciPropertyMeta CurrentMinMeta =new AciPropertyMeta("CurrentMin", "currentMin", typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295",});
 public static readonly AciPropertyMeta CurrentSpctMeta =new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295",});

	 /// <summary>
	 /// The pattern accepts a comma-separated list of the listed tokens, with up to 57 tokens
	 /// followed by commas and then at most one more. The empty string also matches.
	 /// </summary>
	 public static readonly AciPropertyMeta CurrentThrMeta =new AciPropertyMeta("CurrentThr", "currentThr", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{@"0-4294967295",});
 public static readonly AciPropertyMeta CurrentTrMeta =new AciPropertyMeta("CurrentTr", "currentTr", typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295",});
 /// <summary>
 /// Dn and Rn are the only metas that fill the two slots after the access type, with 0 and 256;
 /// every other meta leaves them null.
 /// </summary>
 public static readonly AciPropertyMeta DnMeta =new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{@"0-4294967295",});
 /// <summary>
 /// Index is the only property with Naming access, and it is the one substituted into
 /// "HDprocMem1h-{index}".
 /// </summary>
 public static readonly AciPropertyMeta IndexMeta =new AciPropertyMeta("Index", "index", typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[]{},new string[]{@"0-4294967295",});
 public static readonly AciPropertyMeta LastCollOffsetMeta =new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295",});

	 /// <summary>
	 /// The timestamp pattern requires a four-digit year, a month, a day, 'T' and a time. It allows
	 /// an optional three-digit fraction and an optional "+hh:mm" offset. ModTs alone lists
	 /// "defaultValue" and "never" in the array that the other two timestamp metas leave empty.
	 /// </summary>
	 public static readonly AciPropertyMeta ModTsMeta =new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{@"defaultValue",@"never",},new string[]{@"0-4294967295",});
 public static readonly AciPropertyMeta RepIntvEndMeta =new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{@"0-4294967295",});
 public static readonly AciPropertyMeta RepIntvStartMeta =new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{@"0-4294967295",});
 public static readonly AciPropertyMeta RnMeta =new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{@"0-4294967295",});

	 /// <summary>
	 /// Status is the only ReadWrite property. Its pattern allows up to three of created, modified
	 /// and deleted, separated by commas.
	 /// </summary>
	 public static readonly AciPropertyMeta StatusMeta =new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{@"0-4294967295",});
 /// <summary>
 /// Meta lists fifteen property metas, in the same alphabetical order WriteXml uses. childAction
 /// has no meta of its own even though WriteXml and LoadFromXml handle it.
 /// </summary>
 public static readonly AciMoMeta Meta = new AciMoMeta("ProcMemHist1h", "procMemHist1h", "HDprocMem1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{@"admin"}, new AciPropertyMeta[]{CntMeta ,CurrentAvgMeta ,CurrentMaxMeta ,CurrentMinMeta ,CurrentSpctMeta ,CurrentThrMeta ,CurrentTrMeta ,DnMeta ,IndexMeta ,LastCollOffsetMeta ,ModTsMeta ,RepIntvEndMeta ,RepIntvStartMeta ,RnMeta ,StatusMeta ,});

	/// <summary>
	/// Until LoadFromXml runs, the numeric fields are zero and the string fields are null.
	/// </summary>
	private string childAction;private ushort cnt;private ulong currentAvg;private ulong currentMax;private ulong currentMin;private ushort currentSpct;private string currentThr;private long currentTr;private ushort index;private uint lastCollOffset;private string modTs;private string repIntvEnd;private string repIntvStart;
/// <summary>
/// FLD_MASK0 sets the four low bits, and MarkDirty writes exactly this value into dirtyMask0.
/// </summary>
private const uint FLD_MASK0 =0x0000000f;private static System.Collections.Generic.Dictionary<string, int> propertyNameIndex;
}}
