/*
 * Models one read-only statistics record as a tree node that is filled from XML and written back
 * to it. LoadFromXml copies each known attribute into a typed field. It parks unknown or
 * unparsable attributes in the inherited xtraProperty map, and builds nested child objects through
 * ClassFactory. WriteXml emits the same attributes in alphabetical order, followed by the
 * children. The inherited dn, rn, status, child list and dirty mask are shared with the base
 * class, and rn can be derived from dn whenever it is empty. MakeRn builds the relative name from
 * index, and the static meta objects describe every property except childAction.
 */
namespace Calranex.Aci { 
    /// <summary>
    /// No property has a setter, so the private fields change only through LoadFromXml. A fresh
    /// instance holds 0 for every number and null for every string until then.
    /// </summary>
    public class ProcProcCPUHist1d : ManagedObject { 
        /// <summary>
        /// Each of the five measured groups (avgExec, invoked, maxExec, totalExec, usage) uses the
        /// same six-field layout: Avg, Max, Min, a ushort Spct, a string Thr and a Tr value. Only
        /// the numeric types differ between groups.
        /// </summary>
        private double avgExecAvg;
        private double avgExecMax;
        private double avgExecMin;
        private ushort avgExecSpct;
        /// <summary>
        /// The Thr strings are stored exactly as received. Their meta describes a comma-separated
        /// list of names from a fixed set, but LoadFromXml never checks that pattern.
        /// </summary>
        private string avgExecThr;
        private double avgExecTr;
        /// <summary>
        /// childAction is read and written like any other attribute, yet it has no entry in Meta's
        /// property list and is exposed only as protected internal.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt, index and every Spct field are ushort. An incoming value outside 0 to 65535, such
        /// as "70000", makes XmlConvert.ToUInt16 throw, so the raw text lands in xtraProperty and
        /// the field keeps its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// index is the naming value: MakeRn turns it into the relative name, and IndexMeta is the
        /// only property meta marked Naming.
        /// </summary>
        private ushort index;
        /// <summary>
        /// The invoked Avg, Max and Min fields are 64-bit unsigned, so a negative value such as
        /// "-1" fails to parse and goes to xtraProperty instead.
        /// </summary>
        private ulong invokedAvg;
        private ulong invokedMax;
        private ulong invokedMin;
        private ushort invokedSpct;
        private string invokedThr;
        /// <summary>
        /// Unlike the other Tr fields, which are double, invokedTr is a signed 64-bit integer. A
        /// value like "-3" loads, but a fractional one like "1.5" makes XmlConvert.ToInt64 throw
        /// and is diverted to xtraProperty.
        /// </summary>
        private long invokedTr;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts 0 to 4294967295, the same span written in
        /// every meta's last argument.
        /// </summary>
        private uint lastCollOffset;
        private double maxExecAvg;
        private double maxExecMax;
        private double maxExecMin;
        private ushort maxExecSpct;
        private string maxExecThr;
        private double maxExecTr;
        /// <summary>
        /// modTs and the two report-interval bounds stay unparsed strings. Their metas describe a
        /// date-time shape, but this class copies them in and out verbatim.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double totalExecAvg;
        private double totalExecMax;
        private double totalExecMin;
        private ushort totalExecSpct;
        private string totalExecThr;
        private double totalExecTr;
        private double usageAvg;
        private double usageMax;
        private double usageMin;
        private ushort usageSpct;
        private string usageThr;
        private double usageTr;

        /// <summary>
        /// All four low bits are set (binary 1111); MarkDirty copies this whole value into
        /// dirtyMask0 instead of setting single bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;
        /// <summary>
        /// Holds the same two privilege names that Meta is built with, but as a separate array
        /// instance. Changing this public, non-readonly field therefore does not change the list
        /// inside Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","ops"};

        /// <summary>
        /// Creates an instance not linked to any parent. Every field keeps its default, so MakeRn
        /// gives HDprocProcCPU1d-0 until index is loaded.
        /// </summary>
        public ProcProcCPUHist1d() {
        } 
        
        /// <summary>
        /// Links the new object in both directions; a null pMo makes the pMo.AddManagedObject call
        /// throw NullReferenceException.
        /// </summary>
        public ProcProcCPUHist1d(ManagedObject pMo) {
            // The parent link is set before the parent is told about the child, so the child
            // already knows its parent when AddManagedObject runs.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        } 
        
        /// <summary>
        /// Marks the whole object as changed by overwriting dirtyMask0 with FLD_MASK0 rather than
        /// OR-ing in per-field bits. WriteXml with the Dirty option asks IsDirty before writing
        /// anything.
        /// </summary>
        public override void MarkDirty(){ 
            dirtyMask0 = FLD_MASK0;
        } 

        // ------------------------ Properties ------------------------- 
        public double AvgExecAvg { get { return avgExecAvg; } } 

        /// <summary>
        /// Every property is a plain getter over its field. Each returns whatever the last
        /// LoadFromXml stored, or the type default if that attribute never arrived.
        /// </summary>
        public double AvgExecMax { get { return avgExecMax; } } 

        public double AvgExecMin { get { return avgExecMin; } } 

        public ushort AvgExecSpct { get { return avgExecSpct; } } 

        public string AvgExecThr { get { return avgExecThr; } } 

        public double AvgExecTr { get { return avgExecTr; } } 

        /// <summary>
        /// ChildAction is visible only to derived types and the same assembly, unlike every other
        /// property here, which is public.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } } 

        public ushort Cnt { get { return cnt; } } 

        public ushort Index { get { return index; } } 

        public ulong InvokedAvg { get { return invokedAvg; } } 

        public ulong InvokedMax { get { return invokedMax; } } 

        public ulong InvokedMin { get { return invokedMin; } } 

        public ushort InvokedSpct { get { return invokedSpct; } } 

        public string InvokedThr { get { return invokedThr; } } 

        /// <summary>
        /// InvokedTr returns long, not double or ulong like its neighbours, matching the signed
        /// parse in LoadFromXml.
        /// </summary>
        public long InvokedTr { get { return invokedTr; } } 

        public uint LastCollOffset { get { return lastCollOffset; } } 

        public double MaxExecAvg { get { return maxExecAvg; } } 

        public double MaxExecMax { get { return maxExecMax; } } 

        public double MaxExecMin { get { return maxExecMin; } } 

        public ushort MaxExecSpct { get { return maxExecSpct; } } 

        public string MaxExecThr { get { return maxExecThr; } } 

        public double MaxExecTr { get { return maxExecTr; } } 

        /// <summary>
        /// ModTs, RepIntvEnd and RepIntvStart return the raw attribute text, so a caller that needs
        /// a time value must parse it itself.
        /// </summary>
        public string ModTs { get { return modTs; } } 

        public string RepIntvEnd { get { return repIntvEnd; } } 

        public string RepIntvStart { get { return repIntvStart; } } 

        public double TotalExecAvg { get { return totalExecAvg; } } 

        public double TotalExecMax { get { return totalExecMax; } } 

        public double TotalExecMin { get { return totalExecMin; } } 

        public ushort TotalExecSpct { get { return totalExecSpct; } } 

        public string TotalExecThr { get { return totalExecThr; } } 

        public double TotalExecTr { get { return totalExecTr; } } 

        public double UsageAvg { get { return usageAvg; } } 

        public double UsageMax { get { return usageMax; } } 

        public double UsageMin { get { return usageMin; } } 

        public ushort UsageSpct { get { return usageSpct; } } 

        public string UsageThr { get { return usageThr; } } 

        public double UsageTr { get { return usageTr; } } 

        // ----------------------------------------------------------- 
        public void AddChild(ManagedObject mo) {
          // The cast makes a non-AciBase argument fail with InvalidCastException before anything
          // is added. Unlike the parent-taking constructor, this sets no parent link on mo.
          child.Add((AciBase) mo);
        }
        /// <summary>
        /// Writes the element under the fixed name procProcCPUHist1d, the same string Meta is built
        /// with as its second argument.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procProcCPUHist1d", option);
        }

        /// <summary>
        /// Writes this object and its subtree as one element named localName. With All, every field
        /// plus dn, rn and status becomes an attribute. With any other option, each attribute line
        /// is skipped, so the element holds only its children. Under Dirty, an object that IsDirty
        /// reports as unchanged writes nothing at all.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returning here also skips childWriteXml, so none of the children are written by this
            // call, whatever their own state.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecAvg", System.Xml.XmlConvert.ToString(avgExecAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecMax", System.Xml.XmlConvert.ToString(avgExecMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecMin", System.Xml.XmlConvert.ToString(avgExecMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecSpct", System.Xml.XmlConvert.ToString(avgExecSpct));
            // String fields are passed as they are; a field that was never loaded is still null at
            // this point.
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecThr", avgExecThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgExecTr", System.Xml.XmlConvert.ToString(avgExecTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            // dn, rn and status are inherited fields, written among the local ones so that the
            // attributes stay in alphabetical order.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedAvg", System.Xml.XmlConvert.ToString(invokedAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedMax", System.Xml.XmlConvert.ToString(invokedMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedMin", System.Xml.XmlConvert.ToString(invokedMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedSpct", System.Xml.XmlConvert.ToString(invokedSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedThr", invokedThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invokedTr", System.Xml.XmlConvert.ToString(invokedTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecAvg", System.Xml.XmlConvert.ToString(maxExecAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecMax", System.Xml.XmlConvert.ToString(maxExecMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecMin", System.Xml.XmlConvert.ToString(maxExecMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecSpct", System.Xml.XmlConvert.ToString(maxExecSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecThr", maxExecThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxExecTr", System.Xml.XmlConvert.ToString(maxExecTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the attribute is derived by deleting everything up
            // to and including the last slash outside square brackets. The balancing group d
            // counts open brackets, and the (?(d)(?!)) test refuses a slash while any bracket is
            // still open. For dn a/b/HDprocProcCPU1d-2 this yields HDprocProcCPU1d-2, and for
            // a/b[x/y] it yields b[x/y]. The stored rn field itself is left unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn)&& !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status is the only ReadWrite property in Meta, yet here it is written only under
            // All, like the read-only ones.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecAvg", System.Xml.XmlConvert.ToString(totalExecAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecMax", System.Xml.XmlConvert.ToString(totalExecMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecMin", System.Xml.XmlConvert.ToString(totalExecMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecSpct", System.Xml.XmlConvert.ToString(totalExecSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecThr", totalExecThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalExecTr", System.Xml.XmlConvert.ToString(totalExecTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(usageAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(usageMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(usageMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(usageSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageThr", usageThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(usageTr));

            // Children are written after every attribute because an XmlWriter throws if an
            // attribute is written once element content has begun. The option is passed on
            // unchanged.
            childWriteXml(w, option);
            w.WriteEndElement();
        } 
        // --------------------------------------------------------------- 
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
              // IsEmptyElement must be read here, while the reader is still on the element. After
              // MoveToNextAttribute the reader sits on an attribute, and the property no longer
              // describes the element. The caller must therefore hand over a reader positioned on
              // this object's start tag.
              bool isEmpty = r.IsEmptyElement;
              // The handle is stored before any parsing, and the same handle is passed to every
              // child created below.
              SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn. An empty rn is
            // derived from dn only if dn has already been read; with rn before dn, the empty value
            // is kept.
            while (r.MoveToNextAttribute()) {
                // The try sits inside the loop, so a bad attribute diverts only itself and the
                // loop goes on with the next one.
                try {
                    // Each conversion uses XmlConvert, which ignores the current culture and
                    // throws on malformed or out-of-range text, for example "abc" for a double or
                    // "70000" for a ushort.
                    switch (r.Name) {
                   case "avgExecAvg":
                        avgExecAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "avgExecMax":
                        avgExecMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "avgExecMin":
                        avgExecMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "avgExecSpct":
                        avgExecSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                   case "avgExecThr":
                        avgExecThr = r.Value;
                        break;
                   case "avgExecTr":
                        avgExecTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "childAction":
                        childAction = r.Value;
                        break;
                   case "cnt":
                        cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                   case "dn":
                        dn = r.Value;
                        break;
                   case "index":
                        index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                   case "invokedAvg":
                        invokedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                   case "invokedMax":
                        invokedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                   case "invokedMin":
                        invokedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                   case "invokedSpct":
                        invokedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                   case "invokedThr":
                        invokedThr = r.Value;
                        break;
                   case "invokedTr":
                        invokedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                   case "lastCollOffset":
                        lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                   case "maxExecAvg":
                        maxExecAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "maxExecMax":
                        maxExecMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "maxExecMin":
                        maxExecMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "maxExecSpct":
                        maxExecSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                   case "maxExecThr":
                        maxExecThr = r.Value;
                        break;
                   case "maxExecTr":
                        maxExecTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "modTs":
                        modTs = r.Value;
                        break;
                   case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                   case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                   case "rn":
                        // Same dn-based derivation as in WriteXml, but here the result is stored.
                        // With dn a/b/HDprocProcCPU1d-0 already read, an empty rn becomes
                        // HDprocProcCPU1d-0. A non-empty rn is kept as given even if it disagrees
                        // with dn.
                        rn = (string.IsNullOrEmpty(r.Value)&& !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                   case "status":
                        status = r.Value;
                        break;
                   case "totalExecAvg":
                        totalExecAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "totalExecMax":
                        totalExecMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "totalExecMin":
                        totalExecMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "totalExecSpct":
                        totalExecSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                   case "totalExecThr":
                        totalExecThr = r.Value;
                        break;
                   case "totalExecTr":
                        totalExecTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "usageAvg":
                        usageAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "usageMax":
                        usageMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "usageMin":
                        usageMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                   case "usageSpct":
                        usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                   case "usageThr":
                        usageThr = r.Value;
                        break;
                   case "usageTr":
                        usageTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                        default:
                        // Any attribute name not matched above is kept as raw text under the key
                        // Utils.FirstCharUpper makes from its name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Reached when a conversion or the Add above throws. The raw text is assigned
                    // through the indexer under the same key, so the typed field keeps its earlier
                    // value while the text is still kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag. Without this return, the loop
            // below would meet the parent's end tag first and consume it.
            if (isEmpty) return;
            
            // The loop returns at the first EndElement it sees at this level, which is this
            // object's own closing tag. If the input runs out first, Read returns false and the
            // method simply returns.
            while (r.Read()) {
              // Returning here leaves the reader on this element's end tag, so the caller's next
              // Read moves past it.
              if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                return;
              }
              // Text, whitespace, comments and other non-element nodes between children are
              // skipped.
              if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
              // The element name alone selects the child's type through ClassFactory.
              AciBase _cfObj = ClassFactory.CreateObject(r.Name);
					    // The child is added before it loads, so it stays in the list even if its
					    // LoadFromXml throws partway through.
					    child.Add(_cfObj);
					    // The same reader and handle are passed down, so the child reads on from
					    // the current position.
					    _cfObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index in the form of Meta's pattern
        /// HDprocProcCPU1d-{index}; index 5 gives HDprocProcCPU1d-5. Only index is used, so two
        /// records with equal index get the same name.
        /// </summary>
        public override string MakeRn() {
            // A ushort prints as plain digits without sign or separators, so the suffix ranges
            // from 0 to 65535.
            return string.Format("HDprocProcCPU1d-{0}",index.ToString()); 
        }

        /// <summary>
        /// Get Parent Dn
        /// None
        /// </summary>
        public string MakePDn() {
            // string.Format with no arguments returns the format text itself, so this always
            // yields the literal None rather than anything built from the fields.
            return string.Format("None"); 
        }

      /// <summary>
      /// Every property meta follows the same shape: property name, XML attribute name, field type,
      /// access kind, then two extra slots and a pattern slot. The pattern slot holds a regular
      /// expression for pattern-checked strings and null otherwise. The last argument is the same
      /// 0-4294967295 string in every meta, whatever the declared type.
      /// </summary>
      public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// The Thr pattern accepts up to 57 names, each followed by a comma, then at most one more
      /// name, so zero to 58 names from the same fixed list. For example, avgMajor,rateHigh fits.
      /// </summary>
      public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// Dn and Rn are the only metas that pass 0x0 and 0x100 (0 and 256) in the two slots where
      /// the others pass null.
      /// </summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// The Naming access kind matches index's role in MakeRn and in the {index} placeholder of
      /// Meta's naming pattern.
      /// </summary>
      public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// Declares long, the only signed integer type among the metas, in step with the invokedTr
      /// field.
      /// </summary>
      public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// The time pattern is year-month-dayThour:minute:second, with optional three-digit
      /// milliseconds and an optional offset that must start with a plus sign. Only ModTs also
      /// lists defaultValue and never, in the array that the other metas leave empty.
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// Rn is ReadOnly here, although WriteXml and LoadFromXml derive its value from Dn when the
      /// field is empty.
      /// </summary>
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// Status is the only ReadWrite meta. Its pattern allows up to three of created, modified and
      /// deleted joined by commas, such as created,modified.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

      public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

      /// <summary>
      /// Ties the class to procProcCPUHist1d, the element name WriteXml uses by default, and to its
      /// naming pattern and output-only access. It lists all 39 property metas in the alphabetical
      /// order WriteXml uses, without childAction. Its privilege list is a new array with the same
      /// content as AccessPrivilege.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPUHist1d", "procProcCPUHist1d", "HDprocProcCPU1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","ops"}, new AciPropertyMeta[] { AvgExecAvgMeta, AvgExecMaxMeta, AvgExecMinMeta, AvgExecSpctMeta, AvgExecThrMeta, AvgExecTrMeta, CntMeta, DnMeta, IndexMeta, InvokedAvgMeta, InvokedMaxMeta, InvokedMinMeta, InvokedSpctMeta, InvokedThrMeta, InvokedTrMeta, LastCollOffsetMeta, MaxExecAvgMeta, MaxExecMaxMeta, MaxExecMinMeta, MaxExecSpctMeta, MaxExecThrMeta, MaxExecTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalExecAvgMeta, TotalExecMaxMeta, TotalExecMinMeta, TotalExecSpctMeta, TotalExecThrMeta, TotalExecTrMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta }); 
    } 
}
