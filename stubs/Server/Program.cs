// Stand-in for the app's web services, which can't be had here: the online search (free word, around a point, gas
// stations, parking, the address hierarchy, a spot's detail), the search info lists and their icon archives, the news
// list, the product list and the free functions, the time, reverse geocoding, short links, the public API's bookmarks,
// the ID sign-in service and the usage tally. One listener on this machine, at the host and port that the app's
// Strings resources name; it answers in the formats the app's parsers read, computed from its own small data set
// (Data.json: genres and brands, the address tree, spots, news, products). Sign-in refuses every ID and password as
// the service refuses a wrong one; the bookmarks are kept in memory for each access token, and only requests that
// carry one are answered.
//   dotnet run --project stubs/Server
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using System.Xml.Linq;

namespace Server
{
	static class Program
	{
		const string Prefix = "http://127.0.0.1:8780/";

		static readonly XNamespace Kml = "http://www.opengis.net/kml/2.2";
		static readonly XNamespace Sl = "http://127.0.0.1:8780/sl";
		static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions(JsonSerializerDefaults.Web) { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
		static readonly UTF8Encoding Utf8 = new UTF8Encoding(false);
		static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
		// A 1x1 PNG: every icon of the archives.
		static readonly byte[] Icon = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

		static Data data;
		static List<Place> places;
		static Dictionary<int, (Genre genre, Genre large)> genres;
		static readonly Dictionary<string, string> shortLinks = new Dictionary<string, string>();
		static readonly Dictionary<string, Bookmarks> bookmarks = new Dictionary<string, Bookmarks>();

		static void Main()
		{
			data = JsonSerializer.Deserialize<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data.json")), JsonOptions);
			places = Flatten();
			genres = data.Genres.SelectMany(large => large.Genres.Select(genre => (genre, large)).Prepend((large, large)))
				.ToDictionary(pair => int.Parse(pair.Item1.Code), pair => pair);

			var listener = new HttpListener();
			listener.Prefixes.Add(Prefix);
			listener.Start();
			Console.WriteLine("The web services' stand-in answers on " + Prefix);
			while (true)
			{
				var context = listener.GetContext();
				var request = new Request(context.Request);
				Reply reply;
				try
				{
					reply = Answer(request);
				}
				catch (Exception e)
				{
					reply = Text(500, "text/plain", e.Message);
				}
				Console.WriteLine(request.Method + " " + HttpUtility.UrlDecode(context.Request.Url.PathAndQuery) + " -> " + reply.Status);
				try
				{
					context.Response.StatusCode = reply.Status;
					if (reply.Location != null)
					{
						context.Response.RedirectLocation = reply.Location;
					}
					if (reply.ContentType != null)
					{
						context.Response.ContentType = reply.ContentType;
						context.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
					}
					context.Response.Close();
				}
				catch (HttpListenerException e)
				{
					// The client went away before its reply was written: that reply ends, the next request is answered.
					Console.WriteLine("  not delivered: " + e.Message);
					context.Response.Abort();
				}
			}
		}

		static Reply Answer(Request r)
		{
			switch (r.Path)
			{
				case "/search/frw/": return FreeWord(r);
				case "/search/lst/": return AddressHierarchy(r);
				case "/search/dtl/": return Detail(r);
				case "/search/info/genre/list": return GenreList();
				case "/search/info/parking/list": return BrandList("parkinglist", "parking", data.ParkingBrands);
				case "/search/info/gas/station/list": return BrandList("gasstationlist", "gasstation", data.GasStationBrands);
				case "/g/b/product/list/droid": case "/g/b/product/list/ios": return Products();
				case "/g/b/news/list/droid": case "/g/b/news/list/ios": return NewsList(r);
				case "/g/b/function/free": return FreeFunctions();
				case "/time": return Time();
				case "/address/reverse/geo/coding": return ReverseGeocoding(r);
				case "/bitly": return Shorten(r);
				case "/tally/usage": return Tally(r);
			}
			if (r.Path.StartsWith("/search/info/genre/icon/base"))
			{
				return IconArchive(genres.Keys.Select(code => code.ToString()));
			}
			if (r.Path.StartsWith("/search/info/parking/brand/icon/base"))
			{
				return IconArchive(data.ParkingBrands.Select(brand => brand.Code));
			}
			if (r.Path.StartsWith("/news/"))
			{
				return NewsPage(r.Path.Substring("/news/".Length));
			}
			if (r.Path.StartsWith("/s/") && shortLinks.ContainsKey(r.Path.Substring(3)))
			{
				// The long link as a header value: characters outside ASCII percent-encoded.
				return new Reply { Status = 301, Location = new Uri(shortLinks[r.Path.Substring(3)]).AbsoluteUri };
			}
			if (r.Path.StartsWith("/map/fan/auth/api/"))
			{
				return SignIn(r);
			}
			if (r.Path.StartsWith("/map/fan/public/api/"))
			{
				return Bookmark(r, r.Path.Substring("/map/fan/public/api/".Length).Split('/'));
			}
			return Text(404, "text/plain", "not found");
		}

		#region Online search

		// The free-word search: hit counts for several resources, or one resource's spots or addresses; with a centre
		// point, the spots around it; gas stations and parking around a point.
		static Reply FreeWord(Request r)
		{
			var resources = (r.Query["rsc"] ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
			string word = r.Query["w"] ?? "";
			if (resources.Length > 1)
			{
				var counts = resources.Select(resource => (resource, hit: IsSpotResource(resource) ? Spots(resource, word).Count() : Places(resource, word).Count())).ToList();
				return KmlDocument(counts.Sum(count => count.hit), counts.Select(count => new XElement(Kml + "Folder",
					new XElement(Kml + "name", count.resource), new XElement(Kml + "ExtendedData", new XElement(Sl + "hit", count.hit)))));
			}
			string only = resources.FirstOrDefault();
			if (only == "GasStation" || only == "Parking" || (only == "IpcWebSpotAll" && r.Query["m"] != null))
			{
				return Around(r, only, word);
			}
			if (IsSpotResource(only))
			{
				var spots = Spots(only, word).ToList();
				return KmlDocument(spots.Count, Page(spots, r).Select(SpotPlacemark));
			}
			var found = Places(only, word).ToList();
			return KmlDocument(found.Count, Page(found, r).Select((place, i) => AddressPlacemark(place, i + 1)));
		}

		static bool IsSpotResource(string resource)
		{
			return resource == "IpcWebSpotAll" || resource == "IpcWebStation" || resource == "IpcWebTel";
		}

		static IEnumerable<Spot> Spots(string resource, string word)
		{
			string kana = Katakana(word);
			string digits = Digits(word);
			switch (resource)
			{
				case "IpcWebSpotAll":
					return data.Spots.Where(spot => word.Length > 0 && (spot.Name.Contains(word) || spot.Yomi.Contains(kana)
						|| genres[spot.Genre].genre.Name.Contains(word) || genres[spot.Genre].large.Name.Contains(word)));
				case "IpcWebStation":
					return data.Spots.Where(spot => word.Length > 0 && spot.Genre == 301 && (spot.Name.Contains(word) || spot.Yomi.Contains(kana)));
				case "IpcWebTel":
					return data.Spots.Where(spot => digits.Length >= 2 && spot.Tel != null && Digits(spot.Tel).StartsWith(digits));
			}
			return Enumerable.Empty<Spot>();
		}

		// Addresses by name or reading, by zip code, or the one address a contact's address text begins with.
		static IEnumerable<Place> Places(string resource, string word)
		{
			switch (resource)
			{
				case "IpcWebAddr":
					return places.Where(place => word.Length > 0 && (place.FullName.Contains(word) || place.FullYomi.Contains(Katakana(word))));
				case "IpcWebZipcode":
					string digits = Digits(word);
					return places.Where(place => digits.Length >= 3 && place.Zip != null && place.Level == 3 && place.Zip.StartsWith(digits));
				case "Gousrch":
					string text = Regex.Replace(Digits(word, keepOthers: true), @"\s|　", "").Replace('－', '-');
					var best = places.SelectMany(place => Spellings(place).Select(spelling => (place, spelling)))
						.Where(pair => text.StartsWith(pair.spelling)).OrderByDescending(pair => pair.spelling.Length).FirstOrDefault();
					return best.place == null ? Enumerable.Empty<Place>() : new[] { best.place };
			}
			throw new ArgumentException("no such resource: " + resource);
		}

		static IEnumerable<string> Spellings(Place place)
		{
			yield return place.FullName;
			if (place.Level == 4)
			{
				string town = place.FullName.Substring(0, place.FullName.Length - place.Name.Length);
				yield return town + int.Parse(place.ChomeCode) + "丁目";
				yield return town + int.Parse(place.ChomeCode) + "-";
			}
		}

		// Spots of a genre (a code or a name) or a word within the radius of the centre point, nearest first; gas
		// stations of a brand, parking of a brand and vacancy.
		static Reply Around(Request r, string resource, string word)
		{
			var centre = r.Query["m"].Split(' ').Select(value => double.Parse(value, Invariant)).ToArray();
			double radius = double.Parse(r.Query["rad"] ?? "10000", Invariant);
			string genre = r.Query["g"] ?? "";
			string brand = r.Query["gbr"] ?? r.Query["pbr"];
			string vacancy = r.Query["pit"];
			var found = data.Spots
				.Select(spot => (spot, distance: Distance(centre[1], centre[0], spot.At[0], spot.At[1])))
				.Where(pair => pair.distance <= radius)
				.Where(pair => resource == "GasStation" ? pair.spot.Genre == 302 && (brand == null || pair.spot.Brand == brand)
					: resource == "Parking" ? pair.spot.Genre == 303 && (brand == null || pair.spot.Brand == brand) && (vacancy == null || vacancy.Contains(pair.spot.Vacancy.ToString()))
					: (genre.Length == 0 || InGenre(pair.spot, genre)) && (word.Length == 0 || pair.spot.Name.Contains(word) || pair.spot.Yomi.Contains(Katakana(word))))
				.OrderBy(pair => r.Query["sto"] == "2" || resource != "IpcWebSpotAll" ? pair.distance : pair.spot.Seq)
				.ToList();
			var shown = Page(found, r);
			switch (resource)
			{
				case "GasStation": return KmlDocument(found.Count, shown.Select(pair => GasStationPlacemark(pair.spot, pair.distance)));
				case "Parking": return KmlDocument(found.Count, shown.Select(pair => ParkingPlacemark(pair.spot, pair.distance)));
			}
			return KmlDocument(found.Count, shown.Select(pair => SpotPlacemark(pair.spot)));
		}

		static bool InGenre(Spot spot, string genre)
		{
			var (own, large) = genres[spot.Genre];
			return own.Code == genre || large.Code == genre || own.Name == genre || large.Name == genre;
		}

		// A spot by its key "group code-chain code-sequence".
		static Reply Detail(Request r)
		{
			var spots = data.Spots.Where(spot => Key(spot) == r.Query["pk"]).ToList();
			return KmlDocument(spots.Count, spots.Select(SpotPlacemark));
		}

		static string Key(Spot spot)
		{
			return genres[spot.Genre].large.Code + "-" + spot.Chain + "-" + spot.Seq;
		}

		// The address tree level by level: prefectures (sno=0), a prefecture's cities (1), a city's towns (2), a
		// town's chome (3); nothing below.
		static Reply AddressHierarchy(Request r)
		{
			int level = int.Parse(r.Query["sno"]) + 1;
			string pref = r.Query["ac1"], city = r.Query["ac2"], town = r.Query["ac3"];
			var found = places.Where(place => place.Level == level
				&& (pref == null || int.Parse(pref) == int.Parse(place.PrefCode))
				&& (city == null || city == place.CityCode)
				&& (town == null || town == place.TownCode)).ToList();
			if (r.Query["sto"] == "2")
			{
				found = found.OrderBy(place => place.Yomi, StringComparer.Ordinal).ToList();
			}
			return Json(200, new JsonObject
			{
				["status"] = 200,
				["hit"] = found.Count,
				["results"] = new JsonArray(Page(found, r).Select(place => (JsonNode)new JsonObject
				{
					["level"] = level,
					["name"] = place.Name,
					["yomi"] = place.Yomi,
					["prefcd"] = place.PrefCode,
					["citycd"] = place.CityCode,
					["tyocd"] = place.TownCode + place.ChomeCode,
					["lon"] = place.Lon,
					["lat"] = place.Lat,
				}).ToArray()),
			});
		}

		static IEnumerable<T> Page<T>(IEnumerable<T> items, Request r)
		{
			int position = int.Parse(r.Query["pos"] ?? "1");
			int number = int.Parse(r.Query["num"] ?? int.MaxValue.ToString());
			return items.Skip(position - 1).Take(number);
		}

		static Reply KmlDocument(int hit, IEnumerable<XElement> content)
		{
			return Xml(new XElement(Kml + "kml", new XAttribute(XNamespace.Xmlns + "sl", Sl),
				new XElement(Kml + "Document", new XElement(Kml + "ExtendedData", new XElement(Sl + "hit", hit)), content)));
		}

		static XElement SpotPlacemark(Spot spot)
		{
			var (own, large) = genres[spot.Genre];
			var city = CityOf(spot);
			return new XElement(Kml + "Placemark",
				new XElement(Kml + "name", spot.Name),
				Field(Kml + "description", spot.Comment),
				new XElement(Kml + "Point", new XElement(Kml + "coordinates", Coordinates(spot.At[1], spot.At[0]))),
				new XElement(Kml + "ExtendedData",
					Field("record_seq", spot.Seq), Field("grpcode", large.Code), Field("chaincode", spot.Chain),
					Field("yomi", spot.Yomi), Field("tel", spot.Tel), Field("svtime", spot.Hours),
					Field("prefcode", city.PrefCode), Field("citycode", city.CityCode), Field("prefname", city.PrefName),
					Field("cityname", city.Name), Field("address", AddressOf(spot)), Field("zipcode", spot.Zip),
					new XElement(Sl + "genre_info", GenreSequence(1, large, null), own == large ? null : GenreSequence(2, own, large)),
					spot.RoutePoints == null ? null : new XElement(Sl + "route_point", spot.RoutePoints.Select(point => new XElement(Sl + "function_seq",
						Field("pst_attcode", point.Code), Field("priority", point.Priority), Field("lon", point.At[1]), Field("lat", point.At[0]))))));
		}

		static XElement GenreSequence(int tree, Genre genre, Genre parent)
		{
			return new XElement(Sl + "function_seq", Field("tree_code", tree), Field("p_genre_key", parent?.Code ?? "0"),
				Field("genre_key", genre.Code), Field("name", genre.Name));
		}

		static XElement AddressPlacemark(Place place, int sequence)
		{
			return new XElement(Kml + "Placemark",
				new XElement(Kml + "name", place.FullName),
				new XElement(Kml + "Point", new XElement(Kml + "coordinates", Coordinates(place.Lon, place.Lat))),
				new XElement(Kml + "ExtendedData",
					Field("record_seq", sequence), Field("prefcode", place.PrefCode), Field("citycode", place.CityCode),
					Field("adrcode1", place.TownCode), Field("adrcode2", place.ChomeCode), Field("yomi", place.FullYomi),
					Field("zipcode", place.Zip)));
		}

		static XElement GasStationPlacemark(Spot spot, double distance)
		{
			return new XElement(Kml + "Placemark", new XElement(Kml + "name", spot.Name), new XElement(Kml + "ExtendedData",
				AroundFields(spot, distance), Field("r-fee", spot.Fee?[0]), Field("h-fee", spot.Fee?[1]),
				Field("r-time", spot.FeeDate), Field("h-time", spot.FeeDate), Field("s-type", spot.Self ? "セルフ" : "フルサービス"),
				Field("self", spot.Self), Field("alltime", spot.AllDay)));
		}

		static XElement ParkingPlacemark(Spot spot, double distance)
		{
			return new XElement(Kml + "Placemark", new XElement(Kml + "name", spot.Name), new XElement(Kml + "ExtendedData",
				AroundFields(spot, distance), Field("ok", spot.Vacancy)));
		}

		static IEnumerable<XElement> AroundFields(Spot spot, double distance)
		{
			return new[]
			{
				Field("lon", spot.At[1]), Field("lat", spot.At[0]), Field("name", spot.Name), Field("yomi", spot.Yomi),
				Field("id", spot.Brand), Field("addr", AddressOf(spot)), Field("tel", spot.Tel), Field("detail", spot.Hours),
				Field("g-lon", spot.At[1]), Field("g-lat", spot.At[0]), Field("distance", Math.Round(distance)),
			};
		}

		// The parsers read an element's text right after its start tag, so an empty value leaves the element out.
		static XElement Field(XName name, object value)
		{
			string text = Convert.ToString(value, Invariant);
			return string.IsNullOrEmpty(text) ? null : new XElement(name.Namespace == XNamespace.None ? Sl + name.LocalName : name,
				value is bool flag ? (flag ? "true" : "false") : text);
		}

		#endregion

		#region Search info lists

		static Reply GenreList()
		{
			return Xml(new XElement("genrelist", new XAttribute("version", data.ListVersion),
				data.Genres.Select(large => GenreElement(large, large.Genres.Select(genre => GenreElement(genre, null))))));
		}

		static XElement GenreElement(Genre genre, IEnumerable<XElement> children)
		{
			return new XElement("genre", new XAttribute("type", genre.Code), new XAttribute("code", genre.Code), new XAttribute("name", genre.Name), children);
		}

		static Reply BrandList(string list, string item, List<Brand> brands)
		{
			return Xml(new XElement(list, new XAttribute("version", data.ListVersion),
				brands.Select(brand => new XElement(item, new XAttribute("code", brand.Code), new XAttribute("name", brand.Name)))));
		}

		// An icon for each genre's type or each brand's code, whatever the density asked for.
		static Reply IconArchive(IEnumerable<string> names)
		{
			var stream = new MemoryStream();
			using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
			{
				foreach (var name in names)
				{
					using (var entry = zip.CreateEntry(name + ".png").Open())
					{
						entry.Write(Icon, 0, Icon.Length);
					}
				}
			}
			return new Reply { Status = 200, ContentType = "application/zip", Body = stream.ToArray() };
		}

		#endregion

		#region News, products, free functions, time

		// The list's version is its latest delivery date, so it grows when a newer item is added.
		static Reply NewsList(Request r)
		{
			var items = data.News.Select(news => "<div title=\"news\"><span title=\"news_id\">" + news.Id + "</span>"
				+ "<span title=\"delivery_date\">" + news.Date + "</span><span title=\"title\">" + WebUtility.HtmlEncode(news.Title) + "</span>"
				+ "<span title=\"level\">" + news.Level + "</span><span title=\"url\">" + r.Base + "news/" + news.Id + "</span></div>\n");
			return Html("<div id=\"mapfannews\">\n<span id=\"list_version\">" + data.News.Max(news => news.Date) + "</span>\n" + string.Concat(items) + "</div>");
		}

		static Reply NewsPage(string id)
		{
			var news = data.News.FirstOrDefault(item => item.Id.ToString() == id);
			return news == null ? Text(404, "text/plain", "not found")
				: Html("<h1>" + WebUtility.HtmlEncode(news.Title) + "</h1>\n<p>" + news.Date + "</p>\n<p>" + WebUtility.HtmlEncode(news.Body) + "</p>");
		}

		static Reply Products()
		{
			return Html("<div id=\"mapfanpurchaseinfo\">\n<div id=\"status\"><span id=\"code\">0</span><span id=\"message\">OK</span></div>\n"
				+ string.Concat(data.Products.Select(product => "<div title=\"info\"><span title=\"display_name\">" + WebUtility.HtmlEncode(product.Name)
					+ "</span><span title=\"product_id\">" + product.Id + "</span></div>\n")) + "</div>");
		}

		// 1 opens a function to free members, 0 keeps it for paying ones.
		static Reply FreeFunctions()
		{
			return Html("<div id=\"mapfanpayfunction\">\n"
				+ string.Concat(data.FreeFunctions.Select(function => "<span title=\"" + function.Key + "\">" + function.Value + "</span>\n")) + "</div>");
		}

		static Reply Time()
		{
			return Xml(new XElement("time", new XElement("timestamp", DateTimeOffset.UtcNow.ToUnixTimeSeconds())));
		}

		#endregion

		#region Reverse geocoding, short links, usage tally

		// MAP carries the point on the Tokyo datum in degrees, minutes and seconds, longitude then latitude, e.g.
		// E139.44.42.0N35.39.31.0; the answer is the nearest address of the data.
		static Reply ReverseGeocoding(Request r)
		{
			var match = Regex.Match(r.Query["MAP"] ?? "", @"^[EW]?(\d+)\D(\d+)\D(\d+(?:\.\d+)?)[NS](\d+)\D(\d+)\D(\d+(?:\.\d+)?)$");
			if (!match.Success)
			{
				return Json(200, new JsonObject { ["retstatus"] = 2 });
			}
			var value = Enumerable.Range(1, 6).Select(i => double.Parse(match.Groups[i].Value, Invariant)).ToArray();
			double tokyoLon = value[0] + value[1] / 60 + value[2] / 3600, tokyoLat = value[3] + value[4] / 60 + value[5] / 3600;
			// The Tokyo datum shifted to JGD2000 (the usual approximation for Japan).
			double lat = tokyoLat - 0.00010695 * tokyoLat + 0.000017464 * tokyoLon + 0.0046017;
			double lon = tokyoLon - 0.000046038 * tokyoLat - 0.000083043 * tokyoLon + 0.010040;
			var place = places.OrderBy(candidate => Distance(lat, lon, candidate.Lat, candidate.Lon)).ThenByDescending(candidate => candidate.Level).First();
			return Json(200, new JsonObject
			{
				["retstatus"] = 0,
				["prefcode"] = place.PrefCode,
				["prefname"] = place.PrefName,
				["citycode"] = place.Level > 1 ? place.PrefCode + place.CityCode : "",
				["cityname"] = place.CityName,
				["addrname"] = place.FullName.Substring(place.PrefName.Length),
				["kankouprefname"] = "",
				["exist"] = "0",
			});
		}

		// A short link for the long one, kept while the server runs; /s/{code} leads back to the long link.
		static Reply Shorten(Request r)
		{
			string longUrl = r.Query["longUrl"];
			string missing = string.IsNullOrEmpty(r.Query["login"]) ? "MISSING_ARG_LOGIN" : string.IsNullOrEmpty(r.Query["apiKey"]) ? "MISSING_ARG_APIKEY"
				: string.IsNullOrEmpty(longUrl) ? "MISSING_ARG_URI" : null;
			if (missing != null)
			{
				return Json(200, new JsonObject { ["status_code"] = 500, ["status_txt"] = missing, ["data"] = new JsonArray() });
			}
			string code = shortLinks.FirstOrDefault(link => link.Value == longUrl).Key;
			bool isNew = code == null;
			if (isNew)
			{
				code = (shortLinks.Count + 1).ToString("x");
				shortLinks[code] = longUrl;
			}
			return Json(200, new JsonObject
			{
				["status_code"] = 200,
				["status_txt"] = "OK",
				["data"] = new JsonObject { ["url"] = r.Base + "s/" + code, ["hash"] = code, ["long_url"] = longUrl, ["new_hash"] = isNew ? 1 : 0 },
			});
		}

		static Reply Tally(Request r)
		{
			Console.WriteLine("usage: " + string.Join(" ", r.Query.AllKeys.Select(key => key + "=" + r.Query[key])));
			return Text(200, "text/plain", "");
		}

		#endregion

		#region ID sign-in, public API bookmarks

		// No member list is rebuilt here: every login is refused as a wrong ID or password is, and no token is valid.
		static Reply SignIn(Request r)
		{
			return Json(401, new JsonObject { ["message"] = r.Path.EndsWith("/auth/local") ? "The ID or the password is wrong." : "The token is not valid." });
		}

		static Reply Bookmark(Request r, string[] path)
		{
			if (string.IsNullOrEmpty(r.Token))
			{
				return Text(401, "text/html", "UnauthorizedError: no access token<br>Sign in to use the bookmarks.");
			}
			if (!bookmarks.TryGetValue(r.Token, out var store))
			{
				store = bookmarks[r.Token] = new Bookmarks();
			}
			string kind = path[0];
			string id = path.Length > 1 ? path[1] : null;
			bool isList = store.Lists.ContainsKey(kind), isHomeOrWork = kind == "home" || kind == "work";
			switch (r.Method)
			{
				case "GET" when kind == "summary":
					return Json(200, new JsonObject
					{
						["spot"] = Summary(store.Lists["spots"]), ["folder"] = Summary(store.Lists["folders"]), ["route"] = Summary(store.Lists["routes"]),
						["home"] = Summary(store.HomeAndWork.Where(item => item["type"].ToString() == "home")),
						["work"] = Summary(store.HomeAndWork.Where(item => item["type"].ToString() == "work")),
					});
				case "GET" when kind == "homeandwork":
					return Json(200, new JsonArray(store.HomeAndWork.Select(item => item.DeepClone()).ToArray()));
				case "GET" when isList && id == null:
					return Json(200, new JsonArray(store.Lists[kind].Select(item => item.DeepClone()).ToArray()));
				case "GET" when isList:
					return Found(store.Lists[kind], id, item => Json(200, item.DeepClone()));
				case "POST" when isList || isHomeOrWork:
				{
					if (!(JsonNode.Parse(r.Body) is JsonObject item))
					{
						return Error(400, "E400", "The body is not a JSON object.");
					}
					item["id"] = isHomeOrWork ? kind : kind.Substring(0, 1) + ++store.LastId;
					string now = Now();
					item["createdAt"] = now;
					item["updatedAt"] = now;
					if (isHomeOrWork)
					{
						item["type"] = kind;
						store.HomeAndWork.RemoveAll(old => old["type"].ToString() == kind);
						store.HomeAndWork.Add(item);
					}
					else
					{
						store.Lists[kind].Add(item);
					}
					return Json(201, PointsOfRoute(item).DeepClone());
				}
				case "PATCH" when isList && id != null:
					return Found(store.Lists[kind], id, item =>
					{
						if (!(JsonNode.Parse(r.Body) is JsonObject change))
						{
							return Error(400, "E400", "The body is not a JSON object.");
						}
						foreach (var field in change.ToList())
						{
							item[field.Key] = field.Value?.DeepClone();
						}
						item["updatedAt"] = Now();
						return Json(200, PointsOfRoute(item).DeepClone());
					});
				case "DELETE" when isHomeOrWork:
					return store.HomeAndWork.RemoveAll(old => old["type"].ToString() == kind) > 0 ? NoContent() : Error(404, "E404", "No " + kind + " is saved.");
				case "DELETE" when isList:
					var deleted = store.Lists[kind].Where(item => id == null || item["id"].ToString() == id).ToList();
					if (id != null && deleted.Count == 0)
					{
						return Error(404, "E404", "No such bookmark: " + id);
					}
					store.Lists[kind].RemoveAll(deleted.Contains);
					if (kind == "folders")
					{
						// content=1 takes the folder's bookmarks along; otherwise they stay, out of any folder.
						var ids = deleted.Select(folder => folder["id"].ToString()).ToList();
						foreach (var list in new[] { store.Lists["spots"], store.Lists["routes"] })
						{
							var contents = list.Where(item => item["folderId"] != null && ids.Contains(item["folderId"].ToString())).ToList();
							if (r.Query["content"] == "1")
							{
								list.RemoveAll(contents.Contains);
							}
							contents.ForEach(item => item["folderId"] = null);
						}
					}
					return NoContent();
			}
			return Error(404, "E404", "No such function: " + r.Method + " " + string.Join("/", path));
		}

		static Reply Found(List<JsonObject> list, string id, Func<JsonObject, Reply> answer)
		{
			var item = list.FirstOrDefault(candidate => candidate["id"].ToString() == id);
			return item == null ? Error(404, "E404", "No such bookmark: " + id) : answer(item);
		}

		// A route's points carry the route's id.
		static JsonObject PointsOfRoute(JsonObject item)
		{
			if (item["routepoints"] is JsonArray points)
			{
				foreach (var point in points.OfType<JsonObject>())
				{
					point["id"] = item["id"].ToString();
				}
			}
			return item;
		}

		static JsonObject Summary(IEnumerable<JsonObject> items)
		{
			var list = items.ToList();
			var summary = new JsonObject { ["count"] = list.Count };
			if (list.Count > 0)
			{
				summary["updatedAt"] = list.Max(item => item["updatedAt"].ToString());
			}
			return summary;
		}

		static string Now()
		{
			return DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", Invariant) + "+00:00";
		}

		static Reply Error(int status, string code, string message)
		{
			return Json(status, new JsonObject { ["error"] = new JsonObject { ["code"] = code, ["message"] = message } });
		}

		#endregion

		#region Places and helpers

		// The address tree as a list: prefectures (level 1), cities (2), towns (3) and their chome (4), each with its
		// codes, its own and its full name and reading, and its position.
		static List<Place> Flatten()
		{
			var list = new List<Place>();
			foreach (var pref in data.Prefectures)
			{
				var prefPlace = new Place { Level = 1, PrefCode = pref.Code, PrefName = pref.Name, Name = pref.Name, Yomi = pref.Yomi, FullName = pref.Name, FullYomi = pref.Yomi, At = pref.At };
				list.Add(prefPlace);
				foreach (var city in pref.Cities)
				{
					var cityPlace = prefPlace.Below(2, city.Name, city.Yomi, city.At ?? pref.At);
					cityPlace.CityCode = city.Code;
					cityPlace.CityName = city.Name;
					list.Add(cityPlace);
					for (int i = 0; i < (city.Towns?.Count ?? 0); i++)
					{
						var town = city.Towns[i];
						var townPlace = cityPlace.Below(3, town.Name, town.Yomi, town.At);
						townPlace.TownCode = (i + 1).ToString("000");
						townPlace.Zip = town.Zip;
						list.Add(townPlace);
						for (int j = 0; j < (town.Chome?.Count ?? 0); j++)
						{
							// Chome are numbered in full-width digits, as addresses are written.
							string number = string.Concat((j + 1).ToString().Select(digit => (char)(digit - '0' + '０')));
							var chome = townPlace.Below(4, number + "丁目", number + "チョウメ", town.Chome[j]);
							chome.ChomeCode = (j + 1).ToString("000");
							list.Add(chome);
						}
					}
				}
			}
			return list;
		}

		static Place CityOf(Spot spot)
		{
			return places.First(place => place.Level == 2 && place.PrefCode + place.CityCode == spot.City);
		}

		static string AddressOf(Spot spot)
		{
			return CityOf(spot).FullName + spot.Addr;
		}

		static string Coordinates(double lon, double lat)
		{
			return lon.ToString(Invariant) + "," + lat.ToString(Invariant) + ",0";
		}

		// Metres between two points (haversine).
		static double Distance(double lat1, double lon1, double lat2, double lon2)
		{
			double rad = Math.PI / 180, dLat = (lat2 - lat1) * rad, dLon = (lon2 - lon1) * rad;
			double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * rad) * Math.Cos(lat2 * rad) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
			return 6371000 * 2 * Math.Asin(Math.Sqrt(a));
		}

		static string Katakana(string text)
		{
			return new string(text.Select(c => c >= 'ぁ' && c <= 'ゖ' ? (char)(c + 0x60) : c).ToArray());
		}

		// The digits of a text, full-width ones as ASCII; with keepOthers, the text with its digits so turned.
		static string Digits(string text, bool keepOthers = false)
		{
			var digits = text.Select(c => c >= '０' && c <= '９' ? (char)(c - '０' + '0') : c);
			return new string((keepOthers ? digits : digits.Where(char.IsAsciiDigit)).ToArray());
		}

		static Reply Text(int status, string contentType, string text)
		{
			return new Reply { Status = status, ContentType = contentType + "; charset=utf-8", Body = Utf8.GetBytes(text) };
		}

		static Reply Json(int status, JsonNode node)
		{
			return Text(status, "application/json", node.ToJsonString(JsonOptions));
		}

		static Reply Html(string body)
		{
			return Text(200, "text/html", "<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"></head><body>\n" + body + "\n</body></html>");
		}

		static Reply Xml(XElement root)
		{
			var stream = new MemoryStream();
			using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = Utf8 }))
			{
				root.Save(writer);
			}
			return new Reply { Status = 200, ContentType = "text/xml; charset=utf-8", Body = stream.ToArray() };
		}

		static Reply NoContent()
		{
			return new Reply { Status = 204 };
		}

		#endregion
	}

	sealed class Request
	{
		public readonly string Method, Path, Body, Token, Base;
		public readonly NameValueCollection Query;

		public Request(HttpListenerRequest request)
		{
			Method = request.HttpMethod;
			Path = request.Url.AbsolutePath;
			Query = HttpUtility.ParseQueryString(request.Url.Query, Encoding.UTF8);
			Body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
			// "Authorization: <scheme> <token>"; any scheme is taken.
			var authorization = (request.Headers["Authorization"] ?? "").Split(' ', 2);
			Token = authorization.Length == 2 ? authorization[1].Trim() : null;
			Base = request.Url.GetLeftPart(UriPartial.Authority) + "/";
		}
	}

	sealed class Reply
	{
		public int Status;
		public string ContentType, Location;
		public byte[] Body;
	}

	sealed class Bookmarks
	{
		public readonly Dictionary<string, List<JsonObject>> Lists = new Dictionary<string, List<JsonObject>>
		{
			{ "spots", new List<JsonObject>() }, { "folders", new List<JsonObject>() }, { "routes", new List<JsonObject>() },
		};
		public readonly List<JsonObject> HomeAndWork = new List<JsonObject>();
		public int LastId;
	}

	sealed class Place
	{
		public int Level;
		public string PrefCode, CityCode = "", TownCode = "", ChomeCode = "", PrefName, CityName = "", Name, Yomi, FullName, FullYomi, Zip;
		public double[] At;
		public double Lat => At[0];
		public double Lon => At[1];

		public Place Below(int level, string name, string yomi, double[] at)
		{
			var place = (Place)MemberwiseClone();
			place.Level = level;
			place.Name = name;
			place.Yomi = yomi;
			place.FullName = FullName + name;
			place.FullYomi = FullYomi + yomi;
			place.At = at;
			return place;
		}
	}

	// Data.json
	sealed record Data(int ListVersion, List<Genre> Genres, List<Brand> GasStationBrands, List<Brand> ParkingBrands, List<Prefecture> Prefectures,
		List<Spot> Spots, List<News> News, List<Product> Products, Dictionary<string, int> FreeFunctions);
	sealed record Genre(string Code, string Name, List<Genre> Genres);
	sealed record Brand(string Code, string Name);
	sealed record Prefecture(string Code, string Name, string Yomi, double[] At, List<City> Cities);
	sealed record City(string Code, string Name, string Yomi, double[] At, List<Town> Towns);
	sealed record Town(string Name, string Yomi, string Zip, double[] At, List<double[]> Chome);
	// A gas station has a brand, prices (regular, high octane) and their date, self service and all-day opening; a
	// parking lot a brand and its vacancy (0 free, 1 crowded, 2 full). An interchange has route points: where a route
	// meets it on a general road (attribute code A-G, P, Q) or on a toll road (I-O, R), by priority.
	sealed record Spot(int Seq, int Genre, int Chain, string Brand, string Name, string Yomi, string City, string Addr, string Zip, double[] At,
		string Tel, string Hours, string Comment, int[] Fee, string FeeDate, bool Self, bool AllDay, int Vacancy, List<RoutePoint> RoutePoints);
	sealed record RoutePoint(string Code, int Priority, double[] At);
	sealed record News(int Id, string Date, string Title, int Level, string Body);
	sealed record Product(string Id, string Name);
}
