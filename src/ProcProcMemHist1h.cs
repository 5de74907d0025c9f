using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	///@brief A class that represents a managed object in Calranex ACI.
    ///A managed object in Calranex ACI
	///
	///
	///**Class info: **
	///<code>**procProcMemHist1h (Meta Information)**: Represents memory status for a process on a given slot in the last 1 hour</code>
	///
	///
	///**Naming Rule **:
	///<code>**Relative Name Format:** HDprocProcMem1h-<b><i>index</i></b></code>
	///
	///
	///Each placement of this class instance is uniquely identified by **dn(distinguished name) ** such that  : \n
	///<code>
	///<table border=1>
    ///<tr><th>RN</th><th>Description</th><th>Constraints</th></tr>
    ///<tr>
	///<td bgcolor=\#69e1fd>**HDprocProcMem1h-[<b><i>index</i></b>]** </td>
    ///<td bgcolor=\#69e1fd> Not Specified</td>
    ///<td bgcolor=\#69e1fd></td></tr>
    ///</table></code>
	/// </summary>
	public class ProcProcMemHist1h : ManagedObject
	{
		public ProcProcMemHist1h() {
		}

		/// <summary>
		/// Both links are made, the parent pointer on this object and the child entry on the
		/// parent. pMo must not be null.
		/// </summary>
		public ProcProcMemHist1h(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

		/// <summary>
		/// This assigns the full mask rather than adding bits to it, so every field counts as dirty
		/// afterwards.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		#region Managed Object Property

		/// <summary>
		/// The following  is the Aci model definition for allocedAvg Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>allocedAvg</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Used memory average.<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. allocedAvg = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public ulong AllocedAvg
		{
			get
			{
				return this.allocedAvg;
			}
		}

		public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		ulong allocedAvg;


		/// <summary>
		/// The following  is the Aci model definition for allocedMax Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>allocedMax</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Used memory Max.<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. allocedMax = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public ulong AllocedMax
		{
			get
			{
				return this.allocedMax;
			}
		}

		public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		ulong allocedMax;


		/// <summary>
		/// The following  is the Aci model definition for allocedMin Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>allocedMin</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Used memory Min.<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. allocedMin = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public ulong AllocedMin
		{
			get
			{
				return this.allocedMin;
			}
		}

		public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		ulong allocedMin;


		/// <summary>
		/// The following  is the Aci model definition for allocedSpct Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>allocedSpct</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Trailing one hour average of alloced space.<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. allocedSpct = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public ushort AllocedSpct
		{
			get
			{
				return this.allocedSpct;
			}
		}

		public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		ushort allocedSpct;


		/// <summary>
		/// The following  is the Aci model definition for allocedThr Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>allocedThr</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>
		/// defaultValue(Represents Default value)
		/// unspecified
		/// cumulativeWarn
		/// periodicCrit
		/// maxLow
		/// avgMajor
		/// rateHigh
		/// cumulativeRecovering
		/// periodicWarn
		/// minCrit
		/// avgLow
		/// trendMajor
		/// periodicRecovering
		/// minWarn
		/// lastReadingMinor
		/// maxCrit
		/// trendLow
		/// rateMajor
		/// lastReadingRecovering
		/// cumulativeMinor
		/// minRecovering
		/// maxWarn
		/// avgCrit
		/// rateLow
		/// cumulativeHigh
		/// periodicMinor
		/// maxRecovering
		/// avgWarn
		/// trendCrit
		/// lastReadingHigh
		/// periodicHigh
		/// lastReadingMajor
		/// minMinor
		/// avgRecovering
		/// trendWarn
		/// rateCrit
		/// cumulativeMajor
		/// minHigh
		/// maxMinor
		/// trendRecovering
		/// rateWarn
		/// lastReadingLow
		/// cumulativeLow
		/// periodicMajor
		/// maxHigh
		/// avgMinor
		/// rateRecovering
		/// lastReadingCrit
		/// periodicLow
		/// minMajor
		/// avgHigh
		/// trendMinor
		/// cumulativeCrit
		/// minLow
		/// maxMajor
		/// trendHigh
		/// lastReadingWarn
		/// rateMinor
		///</td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///A collection of related thresholds for a statistical property<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. allocedThr = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public string AllocedThr
		{
			get
			{
				return this.allocedThr;
			}
		}

		/// <summary>
		/// This accepts a comma-separated list of threshold names, for example "avgWarn,maxCrit".
		/// Up to 57 names may end in a comma, followed by at most one last name. Both parts are
		/// optional, so an empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new[]{"0-4294967295"}); 

		string allocedThr;


		/// <summary>
		/// The following  is the Aci model definition for allocedTr Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>allocedTr</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Alloced trend.<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. allocedTr = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public long AllocedTr
		{
			get
			{
				return this.allocedTr;
			}
		}

		public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		long allocedTr;


		/// <summary>
		/// The following  is the Aci model definition for childAction Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>childAction</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>
		/// deleteNonPresent(Requests deletion of named-object not in the payload)
		/// ignore(Ignore named-object, it is used to protect object against modifications)
		///</td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///To specify the operation to perform on the object in the appropriate context<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. childAction = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		string childAction;


		/// <summary>
		/// The following  is the Aci model definition for cnt Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>cnt</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///The number of samples used to compute the statistics<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. cnt = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}

		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		ushort cnt;


		/// <summary>
		/// The following  is the Aci model definition for dn Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>dn</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> 100 length unicode string, unicode strings</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> </td><td>0</td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> </td><td>256</td></tr>
		///<tr><td><p class="font1">Regex Pattern (PERL) denoting Valid Value </p></td><td>NA</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///A unique identifier for this MO instance<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. dn = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*min */, 256 /*max*/, null, new string[0], new[]{"0-4294967295"}); 


		/// <summary>
		/// The following  is the Aci model definition for index Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>index</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.Naming</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Index<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. index = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public ushort Index
		{
			get
			{
				return this.index;
			}
		}

		/// <summary>
		/// Index is the only Naming property, so it is the one value that tells siblings under the
		/// same parent apart.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		ushort index;


		/// <summary>
		/// The following  is the Aci model definition for lastCollOffset Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>lastCollOffset</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Last bucket in sample collected.<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. lastCollOffset = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		uint lastCollOffset;


		/// <summary>
		/// The following  is the Aci model definition for modTs Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>modTs</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Regex Pattern (PERL) denoting Valid Value </p></td><td>
		/// ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
		///</td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>
		/// defaultValue(Represents Default value)
		/// never
		///</td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Class creation timestamp<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. modTs = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		/// <summary>
		/// The value is either a timestamp matching the pattern or one of the listed words "never"
		/// or "defaultValue".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[]{"defaultValue","never"}, new[]{"0-4294967295"}); 

		string modTs;


		/// <summary>
		/// The following  is the Aci model definition for repIntvEnd Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>repIntvEnd</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Regex Pattern (PERL) denoting Valid Value </p></td><td>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///End of the reporting interval<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. repIntvEnd = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public string RepIntvEnd
		{
			get
			{
				return this.repIntvEnd;
			}
		}

		/// <summary>
		/// The interval end shares the timestamp pattern with the interval start. Both are kept as
		/// text and never parsed into a date here.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new[]{"0-4294967295"}); 

		string repIntvEnd;


		/// <summary>
		/// The following  is the Aci model definition for repIntvStart Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>repIntvStart</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Regex Pattern (PERL) denoting Valid Value </p></td><td>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Start of the reporting interval<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. repIntvStart = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new[]{"0-4294967295"}); 

		string repIntvStart;


		/// <summary>
		/// The following  is the Aci model definition for rn Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>rn</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> 100 length unicode string, unicode strings</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> </td><td>0</td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> </td><td>256</td></tr>
		///<tr><td><p class="font1">Regex Pattern (PERL) denoting Valid Value </p></td><td>NA</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///A unique identifier of this instance within is containing class<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. rn = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*min */, 256 /*max*/, null, new string[0], new[]{"0-4294967295"}); 


		/// <summary>
		/// The following  is the Aci model definition for status Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>status</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadWrite</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Regex Pattern (PERL) denoting Valid Value </p></td><td>((created|modified|deleted),){0,2}(created|modified|deleted){0,1}</td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>
		/// created(Represents created value)
		/// modified(Represents modified value)
		/// deleted(Represents deleted value)
		///</td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///The upgrade status of this device.
		///Status can be "created", "modified", or "deleted". 
		/// 	* created indicates this is a 'configured' device. 
		/// 	* modified is used to change a configured device, typically to change the model number.
		/// 	* deleted is used to delete specified managedObject subtree (non-recursive). Object is a warning to the infra of providers of the parent (and children of) the deleted (sub-tree) object. This object is deleted after next poll if a provider diligently deletes dependents and relinquish this object<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. status = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /*min uint value */, null /* max uint value */, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new[]{"0-4294967295"}); 


		/// <summary>
		/// The following  is the Aci model definition for usedAvg Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>usedAvg</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Used memory average.<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. usedAvg = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public ulong UsedAvg
		{
			get
			{
				return this.usedAvg;
			}
		}

		public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		ulong usedAvg;


		/// <summary>
		/// The following  is the Aci model definition for usedMax Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>usedMax</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Used memory Max<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. usedMax = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public ulong UsedMax
		{
			get
			{
				return this.usedMax;
			}
		}

		public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		ulong usedMax;


		/// <summary>
		/// The following  is the Aci model definition for usedMin Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>usedMin</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Used memory Min.<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. usedMin = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public ulong UsedMin
		{
			get
			{
				return this.usedMin;
			}
		}

		public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		ulong usedMin;


		/// <summary>
		/// The following  is the Aci model definition for usedSpct Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>usedSpct</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Trailing one hour average of used space.<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. usedSpct = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public ushort UsedSpct
		{
			get
			{
				return this.usedSpct;
			}
		}

		public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		ushort usedSpct;


		/// <summary>
		/// The following  is the Aci model definition for usedThr Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>usedThr</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>
		/// defaultValue(Represents Default value)
		/// unspecified
		/// cumulativeWarn
		/// periodicCrit
		/// maxLow
		/// avgMajor
		/// rateHigh
		/// cumulativeRecovering
		/// periodicWarn
		/// minCrit
		/// avgLow
		/// trendMajor
		/// periodicRecovering
		/// minWarn
		/// lastReadingMinor
		/// maxCrit
		/// trendLow
		/// rateMajor
		/// lastReadingRecovering
		/// cumulativeMinor
		/// minRecovering
		/// maxWarn
		/// avgCrit
		/// rateLow
		/// cumulativeHigh
		/// periodicMinor
		/// maxRecovering
		/// avgWarn
		/// trendCrit
		/// lastReadingHigh
		/// periodicHigh
		/// lastReadingMajor
		/// minMinor
		/// avgRecovering
		/// trendWarn
		/// rateCrit
		/// cumulativeMajor
		/// minHigh
		/// maxMinor
		/// trendRecovering
		/// rateWarn
		/// lastReadingLow
		/// cumulativeLow
		/// periodicMajor
		/// maxHigh
		/// avgMinor
		/// rateRecovering
		/// lastReadingCrit
		/// periodicLow
		/// minMajor
		/// avgHigh
		/// trendMinor
		/// cumulativeCrit
		/// minLow
		/// maxMajor
		/// trendHigh
		/// lastReadingWarn
		/// rateMinor
		///</td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///A collection of related thresholds for a statistical property<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. usedThr = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public string UsedThr
		{
			get
			{
				return this.usedThr;
			}
		}

		/// <summary>
		/// The same list format as AllocedThr applies here, for example "rateHigh,trendLow".
		/// </summary>
		public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new[]{"0-4294967295"}); 

		string usedThr;


		/// <summary>
		/// The following  is the Aci model definition for usedTr Property :
		///<table>
		///<tr><th></th><th>Property Info</th><th> </th></tr>
		///<tr><td><p class="font1">Name</p></td><td>usedTr</td><td></td></tr>
		///<tr><td><p class="font1">Access/Usage Type </p></td><td>AccessType.ReadOnly</td><td></td></tr>
		///<tr><td><p class="font1">Class </p></td><td>  procProcMemHist1h</td><td></td></tr>
		///<tr><td><p class="font1">Value Domain</p></td><td> &lt; 0 &gt; - &lt; 4294967295 &gt; unsigned integers</td></tr>
		///<tr><td><p class="font1">Min Valid Value</p></td><td> 0</td><td></td></tr>
		///<tr><td><p class="font1">Max Valid Value</p></td><td> 4294967295</td><td></td></tr>
		///<tr><td><p class="font1">Enum constants defined for this Type </p></td><td>NA</td><td></td></tr>
		///</table>
		///<p class="font1"> DESCRIPTION:  </p>
		///Used trend.<p class="font1"> VARIABLE NAME:</ p>
		/// Example Schema for a Network Device :
		/// Manged Object (denoted by Managed Object property delimited by :.: ) followed by aci defined properties) :
		/// \n
		///   <procProcMemHist1h .. usedTr = ''> ... </  procProcMemHist1h> :
		/// \n
		///
		///</summary>
		public long UsedTr
		{
			get
			{
				return this.usedTr;
			}
		}

		public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min uint value */, null /* max uint value */, null, new string[0], new[]{"0-4294967295"}); 

		long usedTr;

		private const uint FLD_MASK0 = 0x0fU;
		#endregion

		#region private data members
		private static Dictionary<string, int> propertyIndex;
		#endregion

		#region access privileges
		/// <summary>
		///      For AccessPrivileges, 
		///      1. An end-user is required to "Allow" access to object. An end-user can "Allow" access to the object only if he has the
		///      right access privileges assigned. End-user can be assigned privileges through Roles
		///      2. System defined Roles can't be changed 
		///      3. An end-user can impose read-only restrictions on the object by specifying "Deny" access""
		/// </summary>		
		public static string[] AccessPrivilege = {"admin","ops"};
		#endregion

		#region Meta Information

		/// <summary>
		/// The property list here sets the order the metadata reports. The naming pattern must
		/// match MakeRn. OutputOnly together with ReadOnly properties means the values come only
		/// from loaded payloads, since there are no setters.
		/// </summary>
		public static AciMoMeta Meta = new AciMoMeta("ProcProcMemHist1h", "procProcMemHist1h", "HDprocProcMem1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new[] {"admin","ops"}, new[] { AllocedAvgMeta, AllocedMaxMeta, AllocedMinMeta, AllocedSpctMeta, AllocedThrMeta, AllocedTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta});
		#endregion

		/// <summary>
		///Adds a managed object as a child of this object.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// The child is appended with no duplicate or type check. Adding the same object twice
			// writes it twice.
			child.Add(mo);
		}

		#region Output APIs	
		/// <summary>
		///Writes properties and contained children to an xml file.
		/// </summary>		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The default tag matches the class's XML name in Meta, which is the name ClassFactory
			// sees when reading it back.
			WriteXml	(w, "procProcMemHist1h", option);
		}

		/// <summary>
		/// The element name is passed in, so a caller can write this object under a different tag.
		/// Attribute names are fixed.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option and nothing marked dirty, nothing at all is written, not even
			// the children. A dirty child under a clean parent is therefore not emitted.
			if (option == WriteXmlOption.Dirty && ! IsDirty())
			   return; 	

			w.WriteStartElement(localName);

			// Every attribute is guarded by All, so the Dirty option still writes the element and
			// its children but none of this object's attributes.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("allocedAvg", XmlConvert.ToString((ulong)allocedAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("allocedMax", XmlConvert.ToString((ulong)allocedMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("allocedMin", XmlConvert.ToString((ulong)allocedMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("allocedSpct", XmlConvert.ToString((ushort)allocedSpct));
			}
			if (option == WriteXmlOption.All)
			{
				// Threshold text is written back as it was read, so a list loaded from one payload
				// round-trips unchanged.
				w.WriteAttributeString("allocedThr", allocedThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("allocedTr", XmlConvert.ToString((long)allocedTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				// cnt is a ushort, so the sample count written here never exceeds 65535.
				w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				// The index is written as an unsigned decimal, the same form that MakeRn uses
				// inside the rn.
				w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option == WriteXmlOption.All)
			{
				// Start and end are written exactly as they were read, with no check that the
				// start comes before the end.
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if (option == WriteXmlOption.All)
			{
				// The pattern strips everything up to and including the last "/". For example, dn
				// "a/b/HDprocProcMem1h-2" writes rn "HDprocProcMem1h-2". An explicitly set rn is
				// written as is, and if both are empty the empty rn is written.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("usedAvg", XmlConvert.ToString((ulong)usedAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("usedMax", XmlConvert.ToString((ulong)usedMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("usedMin", XmlConvert.ToString((ulong)usedMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("usedSpct", XmlConvert.ToString((ushort)usedSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("usedThr", usedThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("usedTr", XmlConvert.ToString((long)usedTr));
			}
        
			// Children are written only after all attributes, because XmlWriter accepts attributes
			// only before an element's content begins.
			childWriteXml(w, option);
			// Closes the element opened above. Every path past the early return must reach this
			// line, or the writer's nesting breaks.
			w.WriteEndElement();
		}

		/// <summary>
		///loads class from XmlReader  object  
		///@param XmlReader object (loaded with the payload from the managed object)
		///@de-serializes the properties and also creates default naming properties
		///@param Acihandle is an optional argument. It is an instance of the AciHandle class that represents where in the Aci Info.Model tree the Managed Object belongs to.
		/// </summary>		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Capture this before the attribute loop. Once the reader moves onto an attribute
			// node, IsEmptyElement no longer describes the element, so asking afterwards would
			// always give false.
			bool empty = r.IsEmptyElement;

			// The handle is set before any attribute or child is read, so it is in place for
			// everything loaded below.
			SetHandle(Acihandle);
			// Attributes are applied one by one in document order. A failure on one does not stop
			// the rest from loading.
			while (r.MoveToNextAttribute())
			{
				try 
				{
					switch (r.Name)
					{
						case "allocedAvg":
							// XmlConvert accepts only invariant-culture digits. A sign, a decimal
							// point or thousands separators make it throw and route the text to
							// xtraProperty.
							allocedAvg = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "allocedMax":
							allocedMax = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "allocedMin":
							allocedMin = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "allocedSpct":
							// The target is a ushort, so any value above 65535 throws here and
							// goes to the catch below, even though the metadata range is wider.
							allocedSpct = XmlConvert.ToUInt16(r.Value);
							break;
					
						// Threshold lists are stored as raw text with no check against the pattern
						// in AllocedThrMeta.
						case "allocedThr":
							allocedThr = r.Value;
							break;
					
						// The trend fields are signed longs, so a falling trend can be negative,
						// for example "-512". This is the only kind of field here that allows a
						// minus sign.
						case "allocedTr":
							allocedTr = XmlConvert.ToInt64(r.Value);
							break;
					
						// childAction is kept as read and written back out unchanged. It has no
						// metadata entry in Meta.
						case "childAction":
							childAction = r.Value;
							break;
					
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
					
						// Setting dn here is what allows a later empty rn attribute to be filled
						// in from it.
						case "dn":
							dn = r.Value;
							break;
					
						// Loading index sets only the field. The rn is rebuilt from it only when
						// MakeRn is called.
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
							// Falls back to the last path segment of dn only if the dn attribute
							// came earlier in the same element. If rn comes first, dn has not been
							// set yet and an empty rn stays empty. For example, dn
							// "x/y/HDprocProcMem1h-3" with an empty rn gives rn
							// "HDprocProcMem1h-3".
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
							break;
					
						// status is kept as plain text. The pattern in StatusMeta allows up to
						// three comma-separated words from created, modified and deleted.
						case "status":
							status = r.Value;
							break;
					
						case "usedAvg":
							usedAvg = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "usedMax":
							usedMax = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "usedMin":
							usedMin = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "usedSpct":
							usedSpct = XmlConvert.ToUInt16(r.Value);
							break;
					
						case "usedThr":
							usedThr = r.Value;
							break;
					
						case "usedTr":
							usedTr = XmlConvert.ToInt64(r.Value);
							break;
					
						default:
							// Attributes this class does not know are not dropped. They are stored
							// under their name with the first letter upper-cased, so "fooBar"
							// becomes "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch(Exception) { 
					// Any conversion failure lands here, for example "70000" for a ushort field,
					// which overflows, or "abc" for a number. The raw text is kept under the
					// capitalised attribute name, and the typed field keeps whatever value it had
					// before.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no content and no end tag. Reading on from here would
			// consume the parent's following siblings as if they were this object's children.
			if (empty) 
			   return;

			// Reads up to this element's own end tag. Each child's LoadFromXml consumes its own
			// subtree, so the next EndElement seen here belongs to this object. Text, comments and
			// whitespace are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The child's type is chosen purely from the element name, and the child is added
				// to the list before its own attributes are loaded.
				AciBase _childDetail = ClassFactory.CreateObject(r.Name);
				child.Add(_childDetail);
				// The same handle is passed down, so every descendant is placed in the same tree
				// as this object.
				_childDetail.LoadFromXml(r, Acihandle);
			}
		}

		#endregion
		
		/// <summary>
	    ///Method to expose valid naming convention
		///@return Relative name for the object . 
	    /// </summary>	
		public override string MakeRn()
		{
			// This must stay in step with the naming pattern "HDprocProcMem1h-{index}" in Meta.
			// For example, index 7 gives "HDprocProcMem1h-7". Index is a ushort, so the suffix
			// ranges from 0 to 65535 and is written in plain decimal with no padding.
			return string.Format("HDprocProcMem1h-{0}",index.ToString());
		}

		/// <summary>
		///Method to expose valid Parent distinguished name for the current object . It is feasible that each Managed Object can have more than one valid parent. 
		///Default value for MakePDn Method is "None"
		///@return string that represents valid Parent dn for this class. 
		/// </summary>
		public string MakePDn()
		{
			// This always returns the literal text "None". No parent dn is derived for this class.
			return string.Format("None");
		}
	}
}
