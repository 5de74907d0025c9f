/*
 * Holds a set of read-only statistics (drawn and supplied averages, minimums, maximums and related
 * counters and texts) and moves them between an object and XML. LoadFromXml fills the private
 * fields from one element's attributes and sends any unknown or unparsable attribute to
 * xtraProperty. It then builds each nested element through ClassFactory and loads it recursively.
 * WriteXml writes the same fields back as attributes and then writes the children inside the
 * element. MakeRn builds the relative name from index, and the static metadata at the end lists
 * each attribute's XML name, type, access kind and allowed text pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Dynamic;
using System.Collections.Generic;


// namespace of SDK to use
namespace Calranex.Aci {
   /// <summary>
   /// Only LoadFromXml assigns the fields below; every public property has just a getter. A freshly
   /// constructed object therefore holds defaults (null strings, zero numbers) until it is loaded
   /// from XML, and WriteXml would emit those defaults.
   /// </summary>
   public class EqptPsPowerHist1qtr: ManagedObject {
		private string childAction;
		private ushort cnt;
		private double drawnAvg;
		private double drawnMax;
		private double drawnMin;
		private ushort drawnSpct;
		private string drawnThr;
		private double drawnTr;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private double suppliedAvg;
		private double suppliedMax;
		private double suppliedMin;
		private ushort suppliedSpct;
		private string suppliedThr;
		private double suppliedTr;
		/// <summary>
		/// Value 15 is binary 1111, so MarkDirty sets the lowest four bits of dirtyMask0 at once;
		/// the meaning of each bit is defined outside this class.
		/// </summary>
		private const uint FLD_MASK0 = 15;

      static Dictionary<string,int> propertyIndex;

      /// <summary>
      /// Default constructor
      /// </summary>
		public EqptPsPowerHist1qtr(){}

		/// <summary>
		/// constructor with Parent Managed object
		/// </summary>
		/// <param name="pMo">explicite Parent Manage Object</param>
      public EqptPsPowerHist1qtr(ManagedObject pMo){
			// The parent is recorded first and only then is this object appended to the parent's
			// collection. pMo must be non-null, since pMo.AddManagedObject dereferences it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overriding MarkDirty property
		/// </summary>

      public override void MarkDirty (){
         // Assigns rather than ORs the mask, so any other bits previously set in dirtyMask0 are
         // cleared. WriteXml with the Dirty option consults IsDirty before writing anything.
         dirtyMask0 = FLD_MASK0;
      }

		// Properties
      #region properties 
      protected internal string ChildAction {
         // Protected internal, unlike the other properties, so only this assembly and derived
         // classes can read the loaded childAction text.
         get {
            return childAction;
         }
      }

      /// <summary>
      /// Parsed with XmlConvert.ToUInt16, so an incoming value above 65535 throws during loading
      /// and is kept as raw text in xtraProperty instead, leaving this at its previous value.
      /// </summary>
      public ushort Cnt {
         get {
            return cnt;
         }
      }

      public double DrawnAvg {
         get {
            return drawnAvg;
         }
      }

      public double DrawnMax {
         get {
            return drawnMax;
         }
      }

      public double DrawnMin {
         get {
            return drawnMin;
         }
      }

      public ushort DrawnSpct {
         get {
            return drawnSpct;
         }
      }

      /// <summary>
      /// DrawnThrMeta allows this text to be a comma-separated list of up to 58 names from a fixed
      /// set, or empty. The loader stores whatever text arrives without checking it.
      /// </summary>
      public string DrawnThr {
         get {
            return drawnThr;
         }
      }

      public double DrawnTr {
         get {
            return drawnTr;
         }
      }

      /// <summary>
      /// The naming property: MakeRn formats this value into the relative name. For index 2 the
      /// name is HDeqptPsPower1qtr-2.
      /// </summary>
      public ushort Index {
         get {
            return index;
         }
      }

      /// <summary>
      /// Read with XmlConvert.ToUInt32, so the full 0 to 4294967295 range loads; anything outside
      /// it goes to xtraProperty.
      /// </summary>
      public uint LastCollOffset {
         get {
            return lastCollOffset;
         }
      }

      /// <summary>
      /// Kept as the raw attribute text with no date parsing. ModTsMeta describes a date-time with
      /// optional milliseconds and +hh:mm offset, and also lists defaultValue and never as accepted
      /// values.
      /// </summary>
      public string ModTs {
         get {
            return modTs;
         }
      }

      /// <summary>
      /// Like repIntvStart, this is stored and written back verbatim as text rather than converted
      /// to a date type.
      /// </summary>
      public string RepIntvEnd {
         get {
            return repIntvEnd;
         }
      }

      public string RepIntvStart {
         get {
            return repIntvStart;
         }
      }

      public double SuppliedAvg {
         get {
            return suppliedAvg;
         }
      }

      public double SuppliedMax {
         get {
            return suppliedMax;
         }
      }

      public double SuppliedMin {
         get {
            return suppliedMin;
         }
      }

      public ushort SuppliedSpct {
         get {
            return suppliedSpct;
         }
      }

      public string SuppliedThr {
         get {
            return suppliedThr;
         }
      }

      public double SuppliedTr {
         get {
            return suppliedTr;
         }
      }

      #endregion
		// Methods

      /// <summary>
      ///  method to add MO's hierarchichly, not maintaining the hierarchy tree
      /// </summary>
		/// <param name="mo">adding MO as childen to this MO</param>
		public void AddChild(ManagedObject mo){
			// Appends only; unlike the constructor that takes a parent, it never calls
			// SetParentManagedObject on mo. The child's parent link is therefore left as it was,
			// and WriteXml will still nest mo inside this element through childWriteXml.
			child.Add (mo);
		}

		/// <summary>
		/// Uses the element name eqptPsPowerHist1qtr, the same XML name that the Meta block gives
		/// this class.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "eqptPsPowerHist1qtr", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// With the Dirty option and a clean object, nothing is written, including no children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

         // Every attribute below is guarded by option == All. With any other option that gets past
         // the dirty check, the result is an empty start/end pair holding only the children.
         w.WriteStartElement(localName);
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg));
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax));
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin));
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct));
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnThr", drawnThr);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr));
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("index", XmlConvert.ToString(index));
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
         }
         if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is derived from dn. The pattern greedily matches
            // up to the last slash that sits outside square brackets and removes it, with the
            // balancing group d tracking bracket depth. Example: dn a/b/[c/d] tries the slash
            // inside [c/d] first, but there d is still open and the conditional fails. It backs
            // off to the slash after b, giving [c/d].
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("suppliedAvg", XmlConvert.ToString(suppliedAvg));
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("suppliedMax", XmlConvert.ToString(suppliedMax));
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("suppliedMin", XmlConvert.ToString(suppliedMin));
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("suppliedSpct", XmlConvert.ToString(suppliedSpct));
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("suppliedThr", suppliedThr);
         }
         if (option == WriteXmlOption.All) {
            w.WriteAttributeString("suppliedTr", XmlConvert.ToString(suppliedTr));
         }
			// Children are written before WriteEndElement so that they nest inside this element,
			// and they receive the same option.
			childWriteXml (w, option);
         w.WriteEndElement();
      }

      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
         // Captured before moving through attributes, because once the reader sits on an attribute
         // node IsEmptyElement reports false. A self-closing element would then wrongly enter the
         // child loop.
         bool isEmptyElement = r.IsEmptyElement;
         // The handle is passed on unchanged to every child loaded below.
         SetHandle(Acihandle);
			// Each attribute gets its own try, so one bad value does not stop the rest from
			// loading.
			while(r.MoveToNextAttribute())
            try {
				// Attribute names are matched case-sensitively; a differently cased name falls
				// through to default.
				switch (r.Name) {
					case "childAction":
						 childAction = r.Value;
						 break;
					// XmlConvert throws on text that is empty, non-numeric or out of range. The
					// catch below then keeps the text, and cnt keeps its earlier value.
					case "cnt":
						 cnt = XmlConvert.ToUInt16(r.Value);
						 break;
					case "dn":
						 dn = r.Value;
						 break;
					case "drawnAvg":
						 drawnAvg = XmlConvert.ToDouble(r.Value);
						 break;
					case "drawnMax":
						 drawnMax = XmlConvert.ToDouble(r.Value);
						 break;
					case "drawnMin":
						 drawnMin = XmlConvert.ToDouble(r.Value);
						 break;
					case "drawnSpct":
						 drawnSpct = XmlConvert.ToUInt16(r.Value);
						 break;
					case "drawnThr":
						 drawnThr = r.Value;
						 break;
					case "drawnTr":
						 drawnTr = XmlConvert.ToDouble(r.Value);
						 break;
					case "index":
						 index = XmlConvert.ToUInt16(r.Value);
						 break;
					case "lastCollOffset":
						 lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
						 // The rn case depends on attribute order. If rn arrives empty before dn
						 // has been read, dn is still empty and the empty text is stored. If dn
						 // came first, rn is derived from it as in WriteXml.
						 rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
						 break;
					case "status":
						 status = r.Value;
						 break;
					case "suppliedAvg":
						 suppliedAvg = XmlConvert.ToDouble(r.Value);
						 break;
					case "suppliedMax":
						 suppliedMax = XmlConvert.ToDouble(r.Value);
						 break;
					case "suppliedMin":
						 suppliedMin = XmlConvert.ToDouble(r.Value);
						 break;
					case "suppliedSpct":
						 suppliedSpct = XmlConvert.ToUInt16(r.Value);
						 break;
					case "suppliedThr":
						 suppliedThr = r.Value;
						 break;
					case "suppliedTr":
						 suppliedTr = XmlConvert.ToDouble(r.Value);
						 break;
                     default:
                        // Unrecognized attributes are kept under their name with the first
                        // character raised to upper case. When Add throws, the catch stores the
                        // value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;  
				}
         }catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
         // A self-closing element has no children or end tag, so returning here keeps the
         // following loop from reading past this element.
         if(isEmptyElement) return;

         // Reads forward until this element's end tag. Each nested element is handled by its own
         // loader, so the next read continues after that child.
         while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
               break;
            // Text, whitespace, comments and other non-element nodes are skipped.
            if (r.NodeType != XmlNodeType.Element)
               continue;
            // ClassFactory chooses the type from the element's name. The cast to AciBase requires
            // the created object to derive from it, or an InvalidCastException stops the load.
            AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
           // The child is appended before loading, so it stays in the list even if its own
           // LoadFromXml throws partway. Here, too, no parent link is set.
           this.child.Add(child);
           // Recursion goes through the child's own loader, which consumes the child's attributes
           // and descendants.
           child.LoadFromXml(r, Acihandle);
         }
      }

	     /// <summary>
         /// get the complete Rn prefix of the MO from the Meta data and property values filled in the object
		 ///</summary>
		 public override string MakeRn() {
		   // Uses the same prefix as the pattern in Meta, HDeqptPsPower1qtr-{index}. The ushort is
		   // formatted with the current culture, so index 0 gives HDeqptPsPower1qtr-0.
		   return string.Format("HDeqptPsPower1qtr-{0}",index);
         }
         
       ///<summary>
       /// get the complete DN from the parent's DN and plugin specfide mkeRn of this class
       ///</summary>
		 public string MakePDn(){
            
            // Returns the fixed text None whatever the object's state or parent, so callers cannot
            // build a distinguished name from it.
            return string.Format("None");
         }
        /// <summary>
        /// Static array to configure the access rights for this Managed object
        /// </summary>
        public static String[] AccessPrivilege = {"access-equipment","admin","fabric-equipment"};
        /// <summary>
        /// Static meta Class has the metadata addributes for this Managedobject
        /// </summary>
          
		#region Meta Information

        ///<summary>
        /// Metadata for CntProp class
        ///</summary> 
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for DnProp class
        ///</summary> 
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for DrawnAvgProp class
        ///</summary> 
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg","drawnAvg",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for DrawnMaxProp class
        ///</summary> 
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax","drawnMax",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for DrawnMinProp class
        ///</summary> 
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin","drawnMin",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for DrawnSpctProp class
        ///</summary> 
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct","drawnSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for DrawnThrProp class
        ///</summary> 
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr","drawnThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for DrawnTrProp class
        ///</summary> 
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr","drawnTr",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for IndexProp class
        ///</summary> 
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index","index",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for LastCollOffsetProp class
        ///</summary> 
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for ModTsProp class
        ///</summary> 
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {	"defaultValue", "never"},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for RepIntvEndProp class
        ///</summary> 
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for RepIntvStartProp class
        ///</summary> 
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for RnProp class
        ///</summary> 
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for StatusProp class
        ///</summary> 
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for SuppliedAvgProp class
        ///</summary> 
        public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg","suppliedAvg",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for SuppliedMaxProp class
        ///</summary> 
        public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax","suppliedMax",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for SuppliedMinProp class
        ///</summary> 
        public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin","suppliedMin",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for SuppliedSpctProp class
        ///</summary> 
        public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct","suppliedSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for SuppliedThrProp class
        ///</summary> 
        public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr","suppliedThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {	},	new string [] {"0-4294967295"});
        ///<summary>
        /// Metadata for SuppliedTrProp class
        ///</summary> 
        public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr","suppliedTr",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {	},	new string [] {"0-4294967295"});
		// Single class Meta Info

      /// <summary>
      /// Meta information of the class EqptPsPowerHist1qtr
      /// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
				"EqptPsPowerHist1qtr",
				"eqptPsPowerHist1qtr",
				"HDeqptPsPower1qtr-{index}",
				_VersionMeta.Version102j,
				AciMoMeta.AccessType.OutputOnly,
				new string[] {	},
				new string[] {	"access-equipment",
								"admin",
								"fabric-equipment"
				},
				new AciPropertyMeta[] {	CntMeta,
								DnMeta,
								DrawnAvgMeta,
								DrawnMaxMeta,
								DrawnMinMeta,
								DrawnSpctMeta,
								DrawnThrMeta,
								DrawnTrMeta,
								IndexMeta,
								LastCollOffsetMeta,
								ModTsMeta,
								RepIntvEndMeta,
								RepIntvStartMeta,
								RnMeta,
								StatusMeta,
								SuppliedAvgMeta,
								SuppliedMaxMeta,
								SuppliedMinMeta,
								SuppliedSpctMeta,
								SuppliedThrMeta,
								SuppliedTrMeta
				}
		);
		#endregion
   }
}
