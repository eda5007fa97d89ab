// The plug-in hides its own strings behind this table. It holds none of them and decodes nothing:
// each TextN() returns its key, "text" + N, in lower case, so that F and the name markers, which
// are compared in lower case, can match. Text23 is the empty string, as the code states: VariantTag
// starts as Text23 and ApplyEffectPositions matches that value with case "".
namespace StringTables
{
	/// <summary>
	/// Every method takes no argument and returns a string literal. Repeated calls therefore return
	/// the same interned instance and allocate nothing.
	/// </summary>
	public static class LazyStringTable
	{
		/// <summary>
		/// The keys run without a gap from text18 to text412, and Text23 is the only exception to
		/// the "text" + N pattern.
		/// </summary>
		public static string Text18()
		{
			return "text18";
		}

		public static string Text19()
		{
			return "text19";
		}

		public static string Text20()
		{
			return "text20";
		}

		public static string Text21()
		{
			return "text21";
		}

		public static string Text22()
		{
			return "text22";
		}

		public static string Text23()
		{
			return "";
		}

		public static string Text24()
		{
			return "text24";
		}

		public static string Text25()
		{
			return "text25";
		}

		public static string Text26()
		{
			return "text26";
		}

		public static string Text27()
		{
			return "text27";
		}

		public static string Text28()
		{
			return "text28";
		}

		public static string Text29()
		{
			return "text29";
		}

		public static string Text30()
		{
			return "text30";
		}

		public static string Text31()
		{
			return "text31";
		}

		public static string Text32()
		{
			return "text32";
		}

		public static string Text33()
		{
			return "text33";
		}

		public static string Text34()
		{
			return "text34";
		}

		public static string Text35()
		{
			return "text35";
		}

		public static string Text36()
		{
			return "text36";
		}

		public static string Text37()
		{
			return "text37";
		}

		public static string Text38()
		{
			return "text38";
		}

		public static string Text39()
		{
			return "text39";
		}

		public static string Text40()
		{
			return "text40";
		}

		public static string Text41()
		{
			return "text41";
		}

		public static string Text42()
		{
			return "text42";
		}

		public static string Text43()
		{
			return "text43";
		}

		public static string Text44()
		{
			return "text44";
		}

		public static string Text45()
		{
			return "text45";
		}

		public static string Text46()
		{
			return "text46";
		}

		public static string Text47()
		{
			return "text47";
		}

		public static string Text48()
		{
			return "text48";
		}

		public static string Text49()
		{
			return "text49";
		}

		public static string Text50()
		{
			return "text50";
		}

		public static string Text51()
		{
			return "text51";
		}

		public static string Text52()
		{
			return "text52";
		}

		public static string Text53()
		{
			return "text53";
		}

		public static string Text54()
		{
			return "text54";
		}

		public static string Text55()
		{
			return "text55";
		}

		public static string Text56()
		{
			return "text56";
		}

		public static string Text57()
		{
			return "text57";
		}

		public static string Text58()
		{
			return "text58";
		}

		public static string Text59()
		{
			return "text59";
		}

		public static string Text60()
		{
			return "text60";
		}

		public static string Text61()
		{
			return "text61";
		}

		public static string Text62()
		{
			return "text62";
		}

		public static string Text63()
		{
			return "text63";
		}

		public static string Text64()
		{
			return "text64";
		}

		public static string Text65()
		{
			return "text65";
		}

		public static string Text66()
		{
			return "text66";
		}

		public static string Text67()
		{
			return "text67";
		}

		public static string Text68()
		{
			return "text68";
		}

		public static string Text69()
		{
			return "text69";
		}

		public static string Text70()
		{
			return "text70";
		}

		public static string Text71()
		{
			return "text71";
		}

		public static string Text72()
		{
			return "text72";
		}

		public static string Text73()
		{
			return "text73";
		}

		public static string Text74()
		{
			return "text74";
		}

		public static string Text75()
		{
			return "text75";
		}

		public static string Text76()
		{
			return "text76";
		}

		public static string Text77()
		{
			return "text77";
		}

		public static string Text78()
		{
			return "text78";
		}

		public static string Text79()
		{
			return "text79";
		}

		public static string Text80()
		{
			return "text80";
		}

		public static string Text81()
		{
			return "text81";
		}

		public static string Text82()
		{
			return "text82";
		}

		public static string Text83()
		{
			return "text83";
		}

		public static string Text84()
		{
			return "text84";
		}

		public static string Text85()
		{
			return "text85";
		}

		public static string Text86()
		{
			return "text86";
		}

		public static string Text87()
		{
			return "text87";
		}

		public static string Text88()
		{
			return "text88";
		}

		public static string Text89()
		{
			return "text89";
		}

		public static string Text90()
		{
			return "text90";
		}

		public static string Text91()
		{
			return "text91";
		}

		public static string Text92()
		{
			return "text92";
		}

		public static string Text93()
		{
			return "text93";
		}

		public static string Text94()
		{
			return "text94";
		}

		public static string Text95()
		{
			return "text95";
		}

		public static string Text96()
		{
			return "text96";
		}

		public static string Text97()
		{
			return "text97";
		}

		public static string Text98()
		{
			return "text98";
		}

		public static string Text99()
		{
			return "text99";
		}

		public static string Text100()
		{
			return "text100";
		}

		public static string Text101()
		{
			return "text101";
		}

		public static string Text102()
		{
			return "text102";
		}

		public static string Text103()
		{
			return "text103";
		}

		public static string Text104()
		{
			return "text104";
		}

		public static string Text105()
		{
			return "text105";
		}

		public static string Text106()
		{
			return "text106";
		}

		public static string Text107()
		{
			return "text107";
		}

		public static string Text108()
		{
			return "text108";
		}

		public static string Text109()
		{
			return "text109";
		}

		public static string Text110()
		{
			return "text110";
		}

		public static string Text111()
		{
			return "text111";
		}

		public static string Text112()
		{
			return "text112";
		}

		public static string Text113()
		{
			return "text113";
		}

		public static string Text114()
		{
			return "text114";
		}

		public static string Text115()
		{
			return "text115";
		}

		public static string Text116()
		{
			return "text116";
		}

		public static string Text117()
		{
			return "text117";
		}

		public static string Text118()
		{
			return "text118";
		}

		public static string Text119()
		{
			return "text119";
		}

		public static string Text120()
		{
			return "text120";
		}

		public static string Text121()
		{
			return "text121";
		}

		public static string Text122()
		{
			return "text122";
		}

		public static string Text123()
		{
			return "text123";
		}

		public static string Text124()
		{
			return "text124";
		}

		public static string Text125()
		{
			return "text125";
		}

		public static string Text126()
		{
			return "text126";
		}

		public static string Text127()
		{
			return "text127";
		}

		public static string Text128()
		{
			return "text128";
		}

		public static string Text129()
		{
			return "text129";
		}

		public static string Text130()
		{
			return "text130";
		}

		public static string Text131()
		{
			return "text131";
		}

		public static string Text132()
		{
			return "text132";
		}

		public static string Text133()
		{
			return "text133";
		}

		public static string Text134()
		{
			return "text134";
		}

		public static string Text135()
		{
			return "text135";
		}

		public static string Text136()
		{
			return "text136";
		}

		public static string Text137()
		{
			return "text137";
		}

		public static string Text138()
		{
			return "text138";
		}

		public static string Text139()
		{
			return "text139";
		}

		public static string Text140()
		{
			return "text140";
		}

		public static string Text141()
		{
			return "text141";
		}

		public static string Text142()
		{
			return "text142";
		}

		public static string Text143()
		{
			return "text143";
		}

		public static string Text144()
		{
			return "text144";
		}

		public static string Text145()
		{
			return "text145";
		}

		public static string Text146()
		{
			return "text146";
		}

		public static string Text147()
		{
			return "text147";
		}

		public static string Text148()
		{
			return "text148";
		}

		public static string Text149()
		{
			return "text149";
		}

		public static string Text150()
		{
			return "text150";
		}

		public static string Text151()
		{
			return "text151";
		}

		public static string Text152()
		{
			return "text152";
		}

		public static string Text153()
		{
			return "text153";
		}

		public static string Text154()
		{
			return "text154";
		}

		public static string Text155()
		{
			return "text155";
		}

		public static string Text156()
		{
			return "text156";
		}

		public static string Text157()
		{
			return "text157";
		}

		public static string Text158()
		{
			return "text158";
		}

		public static string Text159()
		{
			return "text159";
		}

		public static string Text160()
		{
			return "text160";
		}

		public static string Text161()
		{
			return "text161";
		}

		public static string Text162()
		{
			return "text162";
		}

		public static string Text163()
		{
			return "text163";
		}

		public static string Text164()
		{
			return "text164";
		}

		public static string Text165()
		{
			return "text165";
		}

		public static string Text166()
		{
			return "text166";
		}

		public static string Text167()
		{
			return "text167";
		}

		public static string Text168()
		{
			return "text168";
		}

		public static string Text169()
		{
			return "text169";
		}

		public static string Text170()
		{
			return "text170";
		}

		public static string Text171()
		{
			return "text171";
		}

		public static string Text172()
		{
			return "text172";
		}

		public static string Text173()
		{
			return "text173";
		}

		public static string Text174()
		{
			return "text174";
		}

		public static string Text175()
		{
			return "text175";
		}

		public static string Text176()
		{
			return "text176";
		}

		public static string Text177()
		{
			return "text177";
		}

		public static string Text178()
		{
			return "text178";
		}

		public static string Text179()
		{
			return "text179";
		}

		public static string Text180()
		{
			return "text180";
		}

		public static string Text181()
		{
			return "text181";
		}

		public static string Text182()
		{
			return "text182";
		}

		public static string Text183()
		{
			return "text183";
		}

		public static string Text184()
		{
			return "text184";
		}

		public static string Text185()
		{
			return "text185";
		}

		public static string Text186()
		{
			return "text186";
		}

		public static string Text187()
		{
			return "text187";
		}

		public static string Text188()
		{
			return "text188";
		}

		public static string Text189()
		{
			return "text189";
		}

		public static string Text190()
		{
			return "text190";
		}

		public static string Text191()
		{
			return "text191";
		}

		public static string Text192()
		{
			return "text192";
		}

		public static string Text193()
		{
			return "text193";
		}

		public static string Text194()
		{
			return "text194";
		}

		public static string Text195()
		{
			return "text195";
		}

		public static string Text196()
		{
			return "text196";
		}

		public static string Text197()
		{
			return "text197";
		}

		public static string Text198()
		{
			return "text198";
		}

		public static string Text199()
		{
			return "text199";
		}

		public static string Text200()
		{
			return "text200";
		}

		public static string Text201()
		{
			return "text201";
		}

		public static string Text202()
		{
			return "text202";
		}

		public static string Text203()
		{
			return "text203";
		}

		public static string Text204()
		{
			return "text204";
		}

		public static string Text205()
		{
			return "text205";
		}

		public static string Text206()
		{
			return "text206";
		}

		public static string Text207()
		{
			return "text207";
		}

		public static string Text208()
		{
			return "text208";
		}

		public static string Text209()
		{
			return "text209";
		}

		public static string Text210()
		{
			return "text210";
		}

		public static string Text211()
		{
			return "text211";
		}

		public static string Text212()
		{
			return "text212";
		}

		public static string Text213()
		{
			return "text213";
		}

		public static string Text214()
		{
			return "text214";
		}

		public static string Text215()
		{
			return "text215";
		}

		public static string Text216()
		{
			return "text216";
		}

		public static string Text217()
		{
			return "text217";
		}

		public static string Text218()
		{
			return "text218";
		}

		public static string Text219()
		{
			return "text219";
		}

		public static string Text220()
		{
			return "text220";
		}

		public static string Text221()
		{
			return "text221";
		}

		public static string Text222()
		{
			return "text222";
		}

		public static string Text223()
		{
			return "text223";
		}

		public static string Text224()
		{
			return "text224";
		}

		public static string Text225()
		{
			return "text225";
		}

		public static string Text226()
		{
			return "text226";
		}

		public static string Text227()
		{
			return "text227";
		}

		public static string Text228()
		{
			return "text228";
		}

		public static string Text229()
		{
			return "text229";
		}

		public static string Text230()
		{
			return "text230";
		}

		public static string Text231()
		{
			return "text231";
		}

		public static string Text232()
		{
			return "text232";
		}

		public static string Text233()
		{
			return "text233";
		}

		public static string Text234()
		{
			return "text234";
		}

		public static string Text235()
		{
			return "text235";
		}

		public static string Text236()
		{
			return "text236";
		}

		public static string Text237()
		{
			return "text237";
		}

		public static string Text238()
		{
			return "text238";
		}

		public static string Text239()
		{
			return "text239";
		}

		public static string Text240()
		{
			return "text240";
		}

		public static string Text241()
		{
			return "text241";
		}

		public static string Text242()
		{
			return "text242";
		}

		public static string Text243()
		{
			return "text243";
		}

		public static string Text244()
		{
			return "text244";
		}

		public static string Text245()
		{
			return "text245";
		}

		public static string Text246()
		{
			return "text246";
		}

		public static string Text247()
		{
			return "text247";
		}

		public static string Text248()
		{
			return "text248";
		}

		public static string Text249()
		{
			return "text249";
		}

		public static string Text250()
		{
			return "text250";
		}

		public static string Text251()
		{
			return "text251";
		}

		public static string Text252()
		{
			return "text252";
		}

		public static string Text253()
		{
			return "text253";
		}

		public static string Text254()
		{
			return "text254";
		}

		public static string Text255()
		{
			return "text255";
		}

		public static string Text256()
		{
			return "text256";
		}

		public static string Text257()
		{
			return "text257";
		}

		public static string Text258()
		{
			return "text258";
		}

		public static string Text259()
		{
			return "text259";
		}

		public static string Text260()
		{
			return "text260";
		}

		public static string Text261()
		{
			return "text261";
		}

		public static string Text262()
		{
			return "text262";
		}

		public static string Text263()
		{
			return "text263";
		}

		public static string Text264()
		{
			return "text264";
		}

		public static string Text265()
		{
			return "text265";
		}

		public static string Text266()
		{
			return "text266";
		}

		public static string Text267()
		{
			return "text267";
		}

		public static string Text268()
		{
			return "text268";
		}

		public static string Text269()
		{
			return "text269";
		}

		public static string Text270()
		{
			return "text270";
		}

		public static string Text271()
		{
			return "text271";
		}

		public static string Text272()
		{
			return "text272";
		}

		public static string Text273()
		{
			return "text273";
		}

		public static string Text274()
		{
			return "text274";
		}

		public static string Text275()
		{
			return "text275";
		}

		public static string Text276()
		{
			return "text276";
		}

		public static string Text277()
		{
			return "text277";
		}

		public static string Text278()
		{
			return "text278";
		}

		public static string Text279()
		{
			return "text279";
		}

		public static string Text280()
		{
			return "text280";
		}

		public static string Text281()
		{
			return "text281";
		}

		public static string Text282()
		{
			return "text282";
		}

		public static string Text283()
		{
			return "text283";
		}

		public static string Text284()
		{
			return "text284";
		}

		public static string Text285()
		{
			return "text285";
		}

		public static string Text286()
		{
			return "text286";
		}

		public static string Text287()
		{
			return "text287";
		}

		public static string Text288()
		{
			return "text288";
		}

		public static string Text289()
		{
			return "text289";
		}

		public static string Text290()
		{
			return "text290";
		}

		public static string Text291()
		{
			return "text291";
		}

		public static string Text292()
		{
			return "text292";
		}

		public static string Text293()
		{
			return "text293";
		}

		public static string Text294()
		{
			return "text294";
		}

		public static string Text295()
		{
			return "text295";
		}

		public static string Text296()
		{
			return "text296";
		}

		public static string Text297()
		{
			return "text297";
		}

		public static string Text298()
		{
			return "text298";
		}

		public static string Text299()
		{
			return "text299";
		}

		public static string Text300()
		{
			return "text300";
		}

		public static string Text301()
		{
			return "text301";
		}

		public static string Text302()
		{
			return "text302";
		}

		public static string Text303()
		{
			return "text303";
		}

		public static string Text304()
		{
			return "text304";
		}

		public static string Text305()
		{
			return "text305";
		}

		public static string Text306()
		{
			return "text306";
		}

		public static string Text307()
		{
			return "text307";
		}

		public static string Text308()
		{
			return "text308";
		}

		public static string Text309()
		{
			return "text309";
		}

		public static string Text310()
		{
			return "text310";
		}

		public static string Text311()
		{
			return "text311";
		}

		public static string Text312()
		{
			return "text312";
		}

		public static string Text313()
		{
			return "text313";
		}

		public static string Text314()
		{
			return "text314";
		}

		public static string Text315()
		{
			return "text315";
		}

		public static string Text316()
		{
			return "text316";
		}

		public static string Text317()
		{
			return "text317";
		}

		public static string Text318()
		{
			return "text318";
		}

		public static string Text319()
		{
			return "text319";
		}

		public static string Text320()
		{
			return "text320";
		}

		public static string Text321()
		{
			return "text321";
		}

		public static string Text322()
		{
			return "text322";
		}

		public static string Text323()
		{
			return "text323";
		}

		public static string Text324()
		{
			return "text324";
		}

		public static string Text325()
		{
			return "text325";
		}

		public static string Text326()
		{
			return "text326";
		}

		public static string Text327()
		{
			return "text327";
		}

		public static string Text328()
		{
			return "text328";
		}

		public static string Text329()
		{
			return "text329";
		}

		public static string Text330()
		{
			return "text330";
		}

		public static string Text331()
		{
			return "text331";
		}

		public static string Text332()
		{
			return "text332";
		}

		public static string Text333()
		{
			return "text333";
		}

		public static string Text334()
		{
			return "text334";
		}

		public static string Text335()
		{
			return "text335";
		}

		public static string Text336()
		{
			return "text336";
		}

		public static string Text337()
		{
			return "text337";
		}

		public static string Text338()
		{
			return "text338";
		}

		public static string Text339()
		{
			return "text339";
		}

		public static string Text340()
		{
			return "text340";
		}

		public static string Text341()
		{
			return "text341";
		}

		public static string Text342()
		{
			return "text342";
		}

		public static string Text343()
		{
			return "text343";
		}

		public static string Text344()
		{
			return "text344";
		}

		public static string Text345()
		{
			return "text345";
		}

		public static string Text346()
		{
			return "text346";
		}

		public static string Text347()
		{
			return "text347";
		}

		public static string Text348()
		{
			return "text348";
		}

		public static string Text349()
		{
			return "text349";
		}

		public static string Text350()
		{
			return "text350";
		}

		public static string Text351()
		{
			return "text351";
		}

		public static string Text352()
		{
			return "text352";
		}

		public static string Text353()
		{
			return "text353";
		}

		public static string Text354()
		{
			return "text354";
		}

		public static string Text355()
		{
			return "text355";
		}

		public static string Text356()
		{
			return "text356";
		}

		public static string Text357()
		{
			return "text357";
		}

		public static string Text358()
		{
			return "text358";
		}

		public static string Text359()
		{
			return "text359";
		}

		public static string Text360()
		{
			return "text360";
		}

		public static string Text361()
		{
			return "text361";
		}

		public static string Text362()
		{
			return "text362";
		}

		public static string Text363()
		{
			return "text363";
		}

		public static string Text364()
		{
			return "text364";
		}

		public static string Text365()
		{
			return "text365";
		}

		public static string Text366()
		{
			return "text366";
		}

		public static string Text367()
		{
			return "text367";
		}

		public static string Text368()
		{
			return "text368";
		}

		public static string Text369()
		{
			return "text369";
		}

		public static string Text370()
		{
			return "text370";
		}

		public static string Text371()
		{
			return "text371";
		}

		public static string Text372()
		{
			return "text372";
		}

		public static string Text373()
		{
			return "text373";
		}

		public static string Text374()
		{
			return "text374";
		}

		public static string Text375()
		{
			return "text375";
		}

		public static string Text376()
		{
			return "text376";
		}

		public static string Text377()
		{
			return "text377";
		}

		public static string Text378()
		{
			return "text378";
		}

		public static string Text379()
		{
			return "text379";
		}

		public static string Text380()
		{
			return "text380";
		}

		public static string Text381()
		{
			return "text381";
		}

		public static string Text382()
		{
			return "text382";
		}

		public static string Text383()
		{
			return "text383";
		}

		public static string Text384()
		{
			return "text384";
		}

		public static string Text385()
		{
			return "text385";
		}

		public static string Text386()
		{
			return "text386";
		}

		public static string Text387()
		{
			return "text387";
		}

		public static string Text388()
		{
			return "text388";
		}

		public static string Text389()
		{
			return "text389";
		}

		public static string Text390()
		{
			return "text390";
		}

		public static string Text391()
		{
			return "text391";
		}

		public static string Text392()
		{
			return "text392";
		}

		public static string Text393()
		{
			return "text393";
		}

		public static string Text394()
		{
			return "text394";
		}

		public static string Text395()
		{
			return "text395";
		}

		public static string Text396()
		{
			return "text396";
		}

		public static string Text397()
		{
			return "text397";
		}

		public static string Text398()
		{
			return "text398";
		}

		public static string Text399()
		{
			return "text399";
		}

		public static string Text400()
		{
			return "text400";
		}

		public static string Text401()
		{
			return "text401";
		}

		public static string Text402()
		{
			return "text402";
		}

		public static string Text403()
		{
			return "text403";
		}

		public static string Text404()
		{
			return "text404";
		}

		public static string Text405()
		{
			return "text405";
		}

		public static string Text406()
		{
			return "text406";
		}

		public static string Text407()
		{
			return "text407";
		}

		public static string Text408()
		{
			return "text408";
		}

		public static string Text409()
		{
			return "text409";
		}

		public static string Text410()
		{
			return "text410";
		}

		public static string Text411()
		{
			return "text411";
		}

		/// <summary>
		/// Text412 is the last key. Nothing maps a number to a method, so a caller needs a new
		/// method to get a new key.
		/// </summary>
		public static string Text412()
		{
			return "text412";
		}
	}
}
