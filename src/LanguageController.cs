/*
 * Holds the game's interface and level text in English and Turkish, and returns the string that
 * matches the language saved for the current user. The first use of Instance runs the constructor,
 * which assigns two new static lists and then fills them in a fixed order: Record adds 82 keyed
 * entries to LanguageList, then Record2 adds 130 numbered entries to LanguageList2. FindString
 * searches LanguageList by key and picks the English or Turkish field from the language stored on
 * the user held by Singleton<UserService>, falling back to English. GetAdditionalTextOut does not
 * touch the lists and cuts a comma-separated string down to its first part.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A plain class rather than a MonoBehaviour, so it is never attached to a GameObject. Code reaches
/// the object through Instance, while the two lists are static and can be read straight from the
/// class once the constructor has run.
/// </summary>
public class LanguageController
{
    /// <summary>
    /// Keyed entries that FindString searches. It is static, so one list serves the whole program.
    /// It stays null until the constructor runs, and every run of the constructor replaces it with
    /// a new, refilled list rather than adding to the old one.
    /// </summary>
    public static List<DictionaryNode> LanguageList;
    /// <summary>
    /// Numbered entries filled by Record2. Like LanguageList it is static, null before the first
    /// construction and replaced on each construction. FindString never looks in this list.
    /// </summary>
    public static List<DictionaryNode2> LanguageList2;

    /// <summary>
    /// Backing field for Instance. It stays null until the getter is first read, and from then on
    /// it keeps the one object created there.
    /// </summary>
    private static LanguageController instance;

    /// <summary>
    /// The two list assignments must come before Record and Record2, because both methods call Add
    /// on the static fields. If the lists were still null, the very first construction would throw
    /// a NullReferenceException. The constructor is public, so a direct new LanguageController()
    /// also resets both static lists, even after Instance has built them; the refilled lists get
    /// the same entries again.
    /// </summary>
    public LanguageController()
    {
        LanguageList = new List<DictionaryNode>();
        LanguageList2 = new List<DictionaryNode2>();
        Record();
        Record2();
    }

    /// <summary>
    /// Creates the shared object on the first read, and that is when both lists get filled. Later
    /// reads return the stored object without rebuilding anything. Code that reads LanguageList or
    /// LanguageList2 directly through the class sees null unless Instance, or the constructor, has
    /// run first.
    /// </summary>
    public static LanguageController Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new LanguageController();
            }
            return instance;
        }
    }

    /// <summary>
    /// Appends the keyed entries to LanguageList in the order written. It only appends and never
    /// clears, so calling it again on an already filled list doubles every key; FindString would
    /// then still return the earlier copy, because it takes the first match. Keys are compared
    /// exactly, so a key's spelling, spaces and capital letters all matter.
    /// </summary>
    public void Record()
    {
        // Each entry is written as a lookup key followed by the English text and then the Turkish
        // text. FindString matches only on the key, so the key is the name callers depend on, and
        // the texts can be reworded without affecting lookups.
        LanguageList.Add(new DictionaryNode("Play", "PLAY", "OYNA"));
        LanguageList.Add(new DictionaryNode("Army Selection", "ARMY SELECTION", "ORDU SEÇİMİ"));
        LanguageList.Add(new DictionaryNode("BuyText", "BUY", "SATIN AL"));
        LanguageList.Add(new DictionaryNode("Options", "Options", "Ayarlar"));
        LanguageList.Add(new DictionaryNode("Shop", "Shop", "Market"));
        LanguageList.Add(new DictionaryNode("Gold", "GOLD", "ALTIN"));
        LanguageList.Add(new DictionaryNode("Energy", "ENERGY", "ENERJİ"));
        LanguageList.Add(new DictionaryNode("Powerup", "POWER UP", "ÖZEL GÜÇ"));
        LanguageList.Add(new DictionaryNode("Achievements", "ACHIEVEMENTS", "KAZANIMLAR"));
        LanguageList.Add(new DictionaryNode("Sfx", "Sfx", "Efektler"));
        LanguageList.Add(new DictionaryNode("Music", "Music", "Müzik"));
        // Both languages get the same text here, so FindString returns an identical string
        // whichever language is set.
        LanguageList.Add(new DictionaryNode("GameCenter", "Game Center", "Game Center"));
        LanguageList.Add(new DictionaryNode("Info", "About", "Hakkımızda"));
        LanguageList.Add(new DictionaryNode("Credits", "Credits", "Hazırlayanlar"));
        LanguageList.Add(new DictionaryNode("Use", "USE", "KULLAN"));
        LanguageList.Add(new DictionaryNode("MaxLevel", "MAX LEVEL", "SON SEVİYE"));
        LanguageList.Add(new DictionaryNode("UpgradeButton", "UPGRADE", "GELİŞTİR"));
        LanguageList.Add(new DictionaryNode("Commander Selection", "COMMANDER SELECTION", "KOMUTAN SEÇİMİ"));
        LanguageList.Add(new DictionaryNode("Commander", "COMMANDER", "KOMUTAN"));
        LanguageList.Add(new DictionaryNode("Ability", "Ability", "Özellik"));
        LanguageList.Add(new DictionaryNode("Power Up Selection", "POWER UP SELLECTION", "ÖZEL GÜÇ SEÇİMİ"));
        LanguageList.Add(new DictionaryNode("Available", "AVAILABLE", "MÜSAİT"));
        LanguageList.Add(new DictionaryNode("Selected", "SELECTED", "SEÇİLMİŞ"));
        LanguageList.Add(new DictionaryNode("Remove", "REMOVE", "KALDIR"));
        LanguageList.Add(new DictionaryNode("Enemies", "ENEMIES", "DÜŞMANLAR"));
        LanguageList.Add(new DictionaryNode("Army", "ARMY", "ORDU"));
        LanguageList.Add(new DictionaryNode("Pause", "PAUSED", "DURAKLAMA"));
        LanguageList.Add(new DictionaryNode("Continue", "CONTINUE", "DEVAM"));
        // LockedButton and Locked carry the same text under two separate keys, as do LevelLabel
        // and Level below. Lookup is by key alone, so each key has to exist on its own even when
        // the wording repeats.
        LanguageList.Add(new DictionaryNode("LockedButton", "LOCKED", "KİLİTLİ"));
        LanguageList.Add(new DictionaryNode("Locked", "LOCKED", "KİLİTLİ"));
        LanguageList.Add(new DictionaryNode("Unlock", "Unlock", "Satın Al"));
        LanguageList.Add(new DictionaryNode("LevelLabel", "Level", "Seviye"));
        LanguageList.Add(new DictionaryNode("Level", "Level", "Seviye"));
        LanguageList.Add(new DictionaryNode("Hit Point", "Hit Point", "Can"));
        LanguageList.Add(new DictionaryNode("Damage", "Damage", "Hasar"));
        LanguageList.Add(new DictionaryNode("Attack Speed", "Attack Speed", "Vuruş Hızı"));
        LanguageList.Add(new DictionaryNode("Move Speed", "Move Speed", "Hareket Hızı"));
        // Both texts are null, so FindString returns null for this key. That is the same value it
        // returns for a key that is not in the list at all, so a caller cannot tell the two cases
        // apart from the result.
        LanguageList.Add(new DictionaryNode("HpLAbelOrQuantityLabel", null, null));
        LanguageList.Add(new DictionaryNode("CastingTime", "Casting Time", "Büyü Hızı"));
        LanguageList.Add(new DictionaryNode("Time", "Time", "Süre"));
        LanguageList.Add(new DictionaryNode("Heal", "Heal", "İyileştirme"));
        LanguageList.Add(new DictionaryNode("Quantity", "Quantity", "Adet"));
        LanguageList.Add(new DictionaryNode("secs", "secs", "saniye"));
        LanguageList.Add(new DictionaryNode("instant", "instant", "anlık"));
        // The key Info returns "About" while InfoButton returns "Info". Keys and their English
        // text do not always agree, so callers need the key as written in this list, not the word
        // they expect to see on screen.
        LanguageList.Add(new DictionaryNode("InfoButton", "Info", "Bilgi"));
        LanguageList.Add(new DictionaryNode("Area Heal", "Area Heal", "Alan İyileştirme"));
        LanguageList.Add(new DictionaryNode("Army Heal", "Army Heal","Ordu İyileştirme"));
        LanguageList.Add(new DictionaryNode("Lightning", "Lightning","Yıldırım"));
        LanguageList.Add(new DictionaryNode("Fireball", "Fireball","Ateş Topu"));
        // Keys may contain spaces, digits and symbols such as '+'. The == comparison in FindString
        // only matches when the caller passes exactly this string.
        LanguageList.Add(new DictionaryNode("+10 Seconds", "+10 Seconds","+10 saniye"));
        LanguageList.Add(new DictionaryNode("Stamina Boost", "Stamina Boost","Kondisyon Arttırma"));
        LanguageList.Add(new DictionaryNode("Increase", "Increase Storoge","Et Deposunu Büyüt"));
        // Unlike most keys, Increase and Refill are short identifiers rather than the full English
        // text. A lookup must pass "Increase" or "Refill" to get these strings.
        LanguageList.Add(new DictionaryNode("Refill", "Refill Meat","Et Deposunu Doldur"));
        LanguageList.Add(new DictionaryNode("Small Gold Pile", "Small Gold Pile","Küçük Altın Yığını"));
        LanguageList.Add(new DictionaryNode("Medium Gold Pile", "Medium Gold Pile","Ortanca Altın Yığını"));
        LanguageList.Add(new DictionaryNode("Big Gold Pile", "Big Gold Pile","Büyük Altın Yığını"));
        LanguageList.Add(new DictionaryNode("Gold Chest", "Gold Chest", "Altın Sandığı"));
        LanguageList.Add(new DictionaryNode("VICTORY", "VICTORY","ZAFER"));
        LanguageList.Add(new DictionaryNode("DEFEAT", "DEFEAT","YENİLGİ"));
        LanguageList.Add(new DictionaryNode("NextLevelTitle", "Next Level","Sonraki Bölüm"));
        // The keys t_level0 to t_level5 form a numbered series. A key built from a number returns
        // text only for 0 through 5, and FindString returns null for t_level6 or any higher
        // number.
        LanguageList.Add(new DictionaryNode("t_level0", "You can arrange powerups and armies with the menu below","Güçlendirme ve Orduları aşağıdaki tuşlarla ayarlayabilirsin"));
        LanguageList.Add(new DictionaryNode("t_level1", "Swipe and hold to move units","Kaydırarak üniteleri hareket ettir"));
        LanguageList.Add(new DictionaryNode("t_level2", "Destroy main building to get stars and complete levels","Bölümü geçip yıldız kazanmak için ana binayı yok et"));
        LanguageList.Add(new DictionaryNode("t_level3", "Hold swipe to move unit faster. Tab a unit to make extra attacks. Beware extra attacks deplate stamina","Kaydırmayı bırakmazsan üniteler daha hızlı hareket eder. Ünitelere tıklayarak daha hızlı saldırabilirsin"));
        LanguageList.Add(new DictionaryNode("t_level4", "Press power up button and mark the target to shoot power up","Güçlendirme tuşuna bas ve sonra atmak istediğin noktaya dokun"));
        LanguageList.Add(new DictionaryNode("t_level5", "If there are bridges at the end of field, you should reach them to complete tle level","Karşı yakada köprüler varsa, bülümü geçmek için ordularını karşıya geçirmelisin"));
        // These alert texts state limits only as words: level 5 for power ups, at least 1 army, at
        // most 3 armies and at most 3 power ups. Nothing in this class enforces those numbers, so
        // if a limit changes, these strings have to be edited to match.
        LanguageList.Add(new DictionaryNode("pUpAlert", "Powerups will unlock after level 5","Özel yetenekleri 5. bölümden sonra kullanabilirsin"));
        LanguageList.Add(new DictionaryNode("MinArmyAlert", "You need to select at least 1 army","En az 1 askere ihtiyacın var"));
        LanguageList.Add(new DictionaryNode("MaxArmyAlert", "You can use maximum 3 Armies","En fazla 3 asker kullanabilirsin"));
        LanguageList.Add(new DictionaryNode("MaxPuPAlert", "You can use maximum 3 Powerups","En fazla 3 özel yetenek kullanabilirsin"));
        LanguageList.Add(new DictionaryNode("BuyNow", "Buy Now","Hemen Al"));
        LanguageList.Add(new DictionaryNode("AdsBtn", "Watch Ad","Reklam İzle"));
        LanguageList.Add(new DictionaryNode("NotEnMeat", "You don't have enough meat!","Etin bitmiş!"));
        LanguageList.Add(new DictionaryNode("TimToNex", "Time to next meat :","Bir sonraki et :"));
        LanguageList.Add(new DictionaryNode("purcst", "You have succesfully purchased meat","Et satın aldın. tebrikler"));
        // gainedmeat and 1Meat hold the same text under different keys. Both are kept, because
        // FindString finds each one only by its own key.
        LanguageList.Add(new DictionaryNode("gainedmeat", "You gained 1 meat","1 et kazandın"));
        // The number at the start of each of these keys repeats the amount in its text. For
        // example, key 20Gold gives "You gained 20 gold" in English and "20 altın kazandın" in
        // Turkish.
        LanguageList.Add(new DictionaryNode("10Gold", "You gained 10 gold","10 altın kazandın"));
        LanguageList.Add(new DictionaryNode("20Gold", "You gained 20 gold","20 altın kazandın"));
        LanguageList.Add(new DictionaryNode("1Meat", "You gained 1 meat","1 et kazandın"));
        LanguageList.Add(new DictionaryNode("3Meat", "You gained 3 meat","3 et kazandın"));
        LanguageList.Add(new DictionaryNode("5Meat", "You gained 5 meat","5 et kazandın"));
        LanguageList.Add(new DictionaryNode("TryAgain", "You gained nothing try again later","Hiçbirşey kazanamadın daha sonra tekrar dene"));

        Display();

    }

    /// <summary>
    /// Appends 130 entries to LanguageList2, numbered 1 to 130 in ascending order with no gaps.
    /// Each call passes the number followed by two pairs of English and Turkish text: first a
    /// longer sentence pair, then a short pair. Like Record it only appends, so a second call on
    /// the same list would give every number twice.
    /// </summary>
    public void Record2()
    {
       
// Arguments go in this order: the number, the English sentence, its Turkish counterpart, then the
// short English text and its Turkish counterpart. New entries should follow this order so that the
// two languages stay in matching positions.
LanguageList2.Add(new DictionaryNode2(1,"Put the barbarian on the bridge and move with your finger" , "Barbarı köprüye yerleştir ve parmağınla hareket ettir","Greetings","Sıcak bir karşılama"));
LanguageList2.Add(new DictionaryNode2(2,"Destroy the main building!" , "Ana binayı yok et!","Headquarters","Goblin üssü"));
LanguageList2.Add(new DictionaryNode2(3,"Drag the barbarian with your finger towards the main building" , "Barbarı parmağınla ana binaya yönlendir","Rookie","Çaylak"));
LanguageList2.Add(new DictionaryNode2(4,"Keep your eyes on the blue stamina bar" , "Gözünü mavi stamina barının üzerinde tut.","Stamina","Stamina"));
LanguageList2.Add(new DictionaryNode2(5,"Choose the right target to use your fireball spell" , "Doğru hedefi seç ve ateş topu büyünü kullan!","Fireball","Ateş topu"));
LanguageList2.Add(new DictionaryNode2(6,"Choosing the right target matters" , "Hedef belirlemek oldukça önemli","Amateur","Amatör"));
LanguageList2.Add(new DictionaryNode2(7,"Watch your surroundings and avoid the obstacles" , "Etrafını kolla, tuzaklardan sakın.","Don't fall, just don't","Sakın düşme,sakın!"));
LanguageList2.Add(new DictionaryNode2(8,"The rock located just in the middle is  there  to waste your time" , "Tam ortada durani taş sana zaman harcatmak için orada.","First Blood","İlk kan"));
LanguageList2.Add(new DictionaryNode2(9,"Trust in your maneuvering skills" , "Manevra kabiliyetine güven.","Find the way out","Çıkışa giden yolu bul"));
LanguageList2.Add(new DictionaryNode2(10,"ou are advised to use two characters" , "Bu bölümü iki karakterle geçmen önerilir.","Comrade in arms","Bir silah arkadaşı"));
LanguageList2.Add(new DictionaryNode2(11,"Push through the gates with all you have" , "Tam güç kapılarına dayan!","Break Through","Yararak geç"));
LanguageList2.Add(new DictionaryNode2(12,"Barbarian goes first, archer follows" , "Barbarın canını ve okçunun menzilini avantajına kullan","Spawn","Goblin üretimi"));
LanguageList2.Add(new DictionaryNode2(13,"Avoid the stake trap, it could be clever to go behind them" , "Kazıklara dikkat et , etraflarından dolanmak zekice olabilir.","Watch your step","Bastığın yere dikkat et"));
LanguageList2.Add(new DictionaryNode2(14,"Step on a slider and you will lose plenty of time" , "Kayar bantın üzerinde bir yolculuk çokça zamana mal olabilir.","Dodge 101","Savuşturmaya giriş"));
LanguageList2.Add(new DictionaryNode2(15,"Sacrificing the right unit will do the job" , "Bölümü geçmenin anahtarı doğru karakteri feda etmek.","Behind the fences","Çitlerin ardından"));
LanguageList2.Add(new DictionaryNode2(16,"Destroy the obstacles before passing them" , "Bir takım engelleri yok etmek bölümü geçmek için yararlı olabilir.","Medium Rare","Az orta pişmiş"));
LanguageList2.Add(new DictionaryNode2(17,"Choose the right path" , "Her yol zafere gitmez.","Minor-Trio","Üç bacaksız"));
LanguageList2.Add(new DictionaryNode2(18,"Absorb the damage from the archer tower" , "Okçu kulesinden gelecek hasara göğüs ger.","Archery Maze","Okçu dolambacı"));
LanguageList2.Add(new DictionaryNode2(19,"There is an empty spot between the sliders." , "Kayar bantların arasında bir boşluk kalmışa benziyor.","Precision","Kararlılık"));
LanguageList2.Add(new DictionaryNode2(20,"Place Nesha in the middle" , "Neshayı oraya yerleştir.","Hit'em all","Hepsini alt et"));
LanguageList2.Add(new DictionaryNode2(21,"Three brave warriors are needed to topple the goblin brute" , "Üç cesur savaşcı bir dev goblinin üstesinden gelebilir.","Beware the Mighty Brute","İhtişamlı bir goblin"));
LanguageList2.Add(new DictionaryNode2(22,"You should prioritize the main building" , "Önceliğini ana bina olarak belirlemelisin.","A crowd of goblins","Bir yığın goblin"));
LanguageList2.Add(new DictionaryNode2(23,"Dodge the rockets as your last objective." , "Roketi savuşturdun mu bu bölüm tamam.","ROCK'IT","Roket... Yok et!"));
LanguageList2.Add(new DictionaryNode2(24,"Haters gonna hate." , "Bazılarınız hoşnut olmasa da","An annoying narrow path","Sinir bozucu dar geçit"));
LanguageList2.Add(new DictionaryNode2(25,"Nesha is an effective character against the goblin brute" , "Nezha dev goblinler karşısında iyi iş çıkarır.","Brute-Bros","Dev Goblin Biraderler"));
LanguageList2.Add(new DictionaryNode2(26,"Don't run against the wind" , "Rüzgara karşı koşma.","Its windy outside","Hava bozacak gibi"));
LanguageList2.Add(new DictionaryNode2(27,"Attack with all you've got." , "Tüm olanaklar seferber edilsin!","Camp Assault","Kamplara hücum!"));
LanguageList2.Add(new DictionaryNode2(28,"Clear the archer towers using a ranged character." , "Okçu kulelerini menzilli karakterinle temizle","A tricky barricade","Barikat katakullisi"));
LanguageList2.Add(new DictionaryNode2(29,"Archer can help you clear the way." , "Okçu yolunu temizlikte yardımcı olacaktır.","Priorities","Öncelikler"));
LanguageList2.Add(new DictionaryNode2(30,"Don't SPEAR their lives" , "Bir barbar mızrak kullanıyorsa hayat kurtarabilir.","Spear","Mızrak"));
LanguageList2.Add(new DictionaryNode2(31,"Stationary units can be outranged" , "Hareketsiz düşmanların menzili dışında kalınabilir.","Archer's Passage","Okçu geçidi"));
LanguageList2.Add(new DictionaryNode2(32,"Sometimes you have to walk through the traps" , "Bazen tuzaklar üstünden geçilmek içindir.","Swiftly","Çabucak"));
LanguageList2.Add(new DictionaryNode2(33,"Try to make the perfect timing" , "Mükemmel zamanlamayı yapmaya çalış.","Calculated","Dakiklik"));
LanguageList2.Add(new DictionaryNode2(34,"The right way doesn't always mean going right" , "Sağ kalmak için hep sağa gitme.","Team Play","Takım Oyunu"));
LanguageList2.Add(new DictionaryNode2(35,"Distract from right, attack from left" , "Sağdan dürt, soldan saldır.","Deceiver","Hilekar"));
LanguageList2.Add(new DictionaryNode2(36,"Pick the right cage to attack" , "Saldırmak için doğru kafesi seç.","The Cage","Kafes"));
LanguageList2.Add(new DictionaryNode2(37,"Don't wonder around for too long" , "Etrafta fazla oyalanma.","Ruuuuuun...","Kooooş……"));
LanguageList2.Add(new DictionaryNode2(38,"Focus on both sides" , "İki tarafa da odaklan.","Burned or Crushed","Yan yada Parçalan"));
LanguageList2.Add(new DictionaryNode2(39,"Break the rocket wall" , "Roketten duvarı kır.","Bait","Yemleme"));
LanguageList2.Add(new DictionaryNode2(40,"You need a spellcaster's assistance." , "Bir büyücünün yardımına ihtiyacın var.","Master's Apprentice","Usta Büyücünün Çırağı"));
LanguageList2.Add(new DictionaryNode2(41,"Run through the rock bases before the bats spawn" , "Yarasalar gelmeden taş kulelerine koş.","Bats","Yarasalar"));
LanguageList2.Add(new DictionaryNode2(42,"The ranged will defeat the ones behind the cages" , "Kafeslerin arkasında kalanları, menzillilerle halletmelisin.","Isolated","Terk Edilmiş"));
LanguageList2.Add(new DictionaryNode2(43,"You don't have to clear all the path." , "Her şeyi yok etmek zorunda değilsin.","Clock is ticking","Zaman Akıyor"));
LanguageList2.Add(new DictionaryNode2(44,"There are many ways to avoid flames" , "Ateşten kaçınmanın birçok yolu vardır.","Burning Wind","Yanan Rüzgar"));
LanguageList2.Add(new DictionaryNode2(45,"Stop the spawn than destroy the rest." , "Çoğalmayı engelle, sonra kalanlarla ilgilen.","Death's Passage","Ölüm Geçidi"));
LanguageList2.Add(new DictionaryNode2(46,"To dodge the mines, first open up some space" , "Mayınlara basmamak için, öncelikle kendine biraz alan aç.","They keep coming","Gelmeye Devam Ediyorlar"));
LanguageList2.Add(new DictionaryNode2(47,"You can avoid bombs by running fast." , "Hızlı koşarak bombalardan sakınabilirsin.","Death Valley","Ölümcül Vadi"));
LanguageList2.Add(new DictionaryNode2(48,"They can't see you, they can't kill you" , "Seni göremezlerse, sana saldıramazlar.","Go for the eyes","Gözlere Saldır"));
LanguageList2.Add(new DictionaryNode2(49,"Use the rocket to get pushed trought that space." , "Dar duvardan geçmek için roketi kullan.","Stuck?","Sıkıştın mı?"));
LanguageList2.Add(new DictionaryNode2(50,"The more range it has, the better it gets" , "Hasarı bahane, bu menzilliler bir şahane.","Snipers on duty","Keskin Nişancılar İş Başında"));
LanguageList2.Add(new DictionaryNode2(51,"Someone has to bait to open the way." , "Birinin yolu açmak için yemlemesi gerek.","Bait like a boss","Ustaca Yemle"));
LanguageList2.Add(new DictionaryNode2(52,"Rush to the base before goblin bats arrive" , "Goblin yarasalar gelmeden ana kuleye koşmalısın.","Its all about range","Menzil Menzil Menzil"));
LanguageList2.Add(new DictionaryNode2(53,"Shoot from the secret spot" , "Gizli noktadan ateş etmeyi dene.","Secret Spot","Gizli Nokta"));
LanguageList2.Add(new DictionaryNode2(54,"Slide like you are 5 again" , "Tekrar 5 yaşındaymış gibi kay.","Close Contact","Yakın Çarpışma"));
LanguageList2.Add(new DictionaryNode2(55,"Focus on the base" , "Ana kuleye odaklan.","Diamond","Elmas"));
LanguageList2.Add(new DictionaryNode2(56,"Sometimes cowards win." , "Bazen korkaklar kazanır.","Massacre","Katliam"));
LanguageList2.Add(new DictionaryNode2(57,"A little faking required." , "Bir miktar fake atma gerekmektedir.","Split Apart","Paramparça"));
LanguageList2.Add(new DictionaryNode2(58,"Destroy the goblin fortress." , "Goblin kalesini yok et.","Fortress","KALE"));
LanguageList2.Add(new DictionaryNode2(59,"The times when dodging don't work..." , "Koşmanın tek çare olduğu zamanlar.","Run Forest, Run","Koş Koşabildiğin Kadar"));
LanguageList2.Add(new DictionaryNode2(60,"You aint KNIGHT gonna win it" , "Prensesleri kurtarmakla işi bittiyse sana yardım etsin.","Armor Up","Zırh Kuşan"));
LanguageList2.Add(new DictionaryNode2(61,"You can dodge the bombs, but not the arrows" , "Bombalardan kaçabilirsin, ama oklardan saklanamazsın.","Mine Field","Mayın Tarlası"));
LanguageList2.Add(new DictionaryNode2(62,"There is only one way around" , "Tek bir yol var.","Line Up","Sıralan"));
LanguageList2.Add(new DictionaryNode2(63,"Don't dodge the rocks, just destroy their towers." , "Taşlarla uğraşma, kulelerini yok etmen yeterli.","Holes & Balls","Taşlar ve Çukurlar"));
LanguageList2.Add(new DictionaryNode2(64,"It takes some effort to come near the base" , "Ana kuleye yaklaşmak, büyük efor istiyor.","Choose a path","Yol Seç"));
LanguageList2.Add(new DictionaryNode2(65,"Spot the difference." , "Farklı olan şeyi görmeye çalış.","Worth to dodge?","Fake Atmaya Değer mi?"));
LanguageList2.Add(new DictionaryNode2(66,"Take some initiative" , "İnisiyatif Al","Rocks or ducks?","Taşlar mı başlar mı?"));
LanguageList2.Add(new DictionaryNode2(67,"Be persistent." , "İnatçı olmalısın.","Lets Bowl","Taş Yuvarlama"));
LanguageList2.Add(new DictionaryNode2(68,"Use a fast character to dodge." , "Yakalanmamak için hızı bir karakter seç.","Wasteland","Çorak Topraklar"));
LanguageList2.Add(new DictionaryNode2(69,"Even the slightest mistake will be your end." , "En küçük hata bile sonun olabilir.","Slide'n Stuck","Kay ve Sıkış"));
LanguageList2.Add(new DictionaryNode2(70,"Heal your tank and dont waste time." , "Yüksek canlı karakterini iyileştirmeye çalış.","Unending Heal","Bitmeyen İyileştirme"));
LanguageList2.Add(new DictionaryNode2(71,"Indeed perfect timing." , "Mükemmel zamanlama yap.","Its on FIRE","YANIYOR!!!"));
LanguageList2.Add(new DictionaryNode2(72,"Some charcters can reach goblin spears without getting hit." , "Bazı karakterler mızraklı goblinlere fark edilmeden ulaşabilir.","Outranged","Menzil"));
LanguageList2.Add(new DictionaryNode2(73,"Patience young one patience.." , "Sabırlı ol genç dostum.","Heavy Wind","Ağır Hortum"));
LanguageList2.Add(new DictionaryNode2(74,"Send 2 to left , 1 to right." , "Sola 2, sağa 1 karakter gönder.","Multitasking","Çoklu Koordinasyon"));
LanguageList2.Add(new DictionaryNode2(75,"Make sure your army is healing well" , "Ordunun yaralarının iyileştiğinden emin ol.","The Blessed","Kutsanmış"));
LanguageList2.Add(new DictionaryNode2(76,"The only way is the ranged way" , "Tek yok, menzilli yolu.","Forbidden Palace","Yasaklanmış Şato"));
LanguageList2.Add(new DictionaryNode2(77,"Avoid eye contact" , "Göz temasından kaçın.","Goblin Headhunting","Goblin Kafatası"));
LanguageList2.Add(new DictionaryNode2(78,"Only the longest ranged can reach the Flying Fortress. (or buy a DRAGON)" , "Sadece en uzun menzilliler ana kuleye ulaşabilir. (yada bir ejderha al)","Pothole","Obruk"));
LanguageList2.Add(new DictionaryNode2(79,"Bombers do have great damage" , "Bombacılar aşırı hasar veriyor.","Junkyard","Hurdalık"));
LanguageList2.Add(new DictionaryNode2(80,"Melee characters are recommended" , "Yakın dövüşçü karakterler önerilir.","Rock Hard","TAŞLA"));
LanguageList2.Add(new DictionaryNode2(81,"Sacrifice your characters when you are done with them" , "İşinin bitti karakterlerini feda et.","Bat Nest","Yarasa Yuvası"));
LanguageList2.Add(new DictionaryNode2(82,"Dominate the field!!!" , "Sahada egemenlik sağla.","No Mercy","Acımak Yok"));
LanguageList2.Add(new DictionaryNode2(83,"Dont try to run , destroy em all." , "Kaçma, hepsini yok et.","Burning Parade","Yanan Tören"));
LanguageList2.Add(new DictionaryNode2(84,"Use your range advantage to destroy the base" , "Menzil avantajını ana kuleyi indirmek için kullan.","Go for the base","Ana Kuleye"));
LanguageList2.Add(new DictionaryNode2(85,"Use a rocky character." , "Taş gibi bir karakter kullan.","Head-Butt","Kafa At"));
LanguageList2.Add(new DictionaryNode2(86,"How could you fail on this one..." , "Buda mı gol değil be.","Demolish the gates","Kapıları Parçala"));
LanguageList2.Add(new DictionaryNode2(87,"You can burn or battle." , "Savaşabilir ya da yanıp kül olabilirsin.","Excessive Force","Aşırı Güç"));
LanguageList2.Add(new DictionaryNode2(88,"Golem won't fit in" , "Golem sığmayacaktır.","Straight Forward","Dümdüz Devam"));
LanguageList2.Add(new DictionaryNode2(89,"Don't headbutt the winds." , "Rüzgarlara kafa atma.","Blow","Rüzgar"));
LanguageList2.Add(new DictionaryNode2(90,"Need some alchemy?" , "Biraz simyaya ihtiyacın var.","Raining Blood","Kan Yağmuru"));
LanguageList2.Add(new DictionaryNode2(91,"Bait the brutes and go right." , "Dev goblinleri tuzağa düşür ve sağdan devam et.","Trap them in","Tuzağa düşür"));
LanguageList2.Add(new DictionaryNode2(92,"Attack at the same time." , "Aynı anda saldır.","Triple Engage","Üçlü Saldırı"));
LanguageList2.Add(new DictionaryNode2(93,"Run like you don't have tomorrow." , "Yarın yokmuş gibi koş.","Barbaric Rush","Barbar Koşusu"));
LanguageList2.Add(new DictionaryNode2(94,"If you can't, use fireballs." , "Yapamıyorsan, bırak ateş topu yapsın.","Dont spear their life","Kalbe Mızrak"));
LanguageList2.Add(new DictionaryNode2(95,"Be fast, time is limited." , "Seri ol, yavaşlığa zaman yok.","Fidget Spinner?","Dönme Dolap"));
LanguageList2.Add(new DictionaryNode2(96,"Focus on each side one by one." , "Her iki tarafa da sırayla odaklan.","Deadly Confrontation","Ölümcül Birlik"));
LanguageList2.Add(new DictionaryNode2(97,"Find a way to push in your archer to the tight gate." , "Okçunu o dar alandan geçirecek bir yol keşfet.","Tight Fit","Daracık Yer"));
LanguageList2.Add(new DictionaryNode2(98,"Limited time, try the fastest way to reach the base." , "Limitli süre, en kısa zamanda ana kuleye ulaşmaya çalış.","Heavy Artillery","Ağır Toplar"));
LanguageList2.Add(new DictionaryNode2(99,"After passage between cliffs, dodge the flame thrower." , "Uçurumun kenarını geçtikten sonra yanmamaya çalış.","Dont bother","Hiç Zorlama"));
LanguageList2.Add(new DictionaryNode2(100,"You need an invisible character." , "Görünmez bir karaktere ihtiyacın var.","Sneak Attack","Sinsi saldırı"));
LanguageList2.Add(new DictionaryNode2(101,"SSSSH they can hear you." , "ŞŞŞŞ seni duyabilirler.","HELL NO!!!","YOK ARTIK"));
LanguageList2.Add(new DictionaryNode2(102,"Don't start a war, just assassinate your enemy." , "Bir savaş başlatma sadece düşmanına suikast düzenle.","See you on the otherside","Öbür tarafta görüşürüz"));
LanguageList2.Add(new DictionaryNode2(103,"Apply cold water to burned area." , "Yanan bölgeye su uygula.","Into the flames","Ateşlerin içine"));
LanguageList2.Add(new DictionaryNode2(104,"Try to make a plan before you start." , "Bölüme başlamadan bir planın olsun.","Tilt Overload","Sonsuz Gıcıklık"));
LanguageList2.Add(new DictionaryNode2(105,"You will need all three of your characters." , "3 karakterine de ihtiyacın olacak.","No Shortcuts","Kestirme yok"));
LanguageList2.Add(new DictionaryNode2(106,"Clear the way." , "Yolu temizle.","Fire at will","Ateş Serbest "));
LanguageList2.Add(new DictionaryNode2(107,"Don't let those blood suckers spawn." , "O kan emicilerin canlanmasına izin verme.","Vampire Ritual","Vampir ritüeli"));
LanguageList2.Add(new DictionaryNode2(108,"Sneak your way out from this haunted forest." , "Bu lanetli ormandan dışarı çıkışı bulmalısın.","Lonely Forest","Yalnız Orman"));
LanguageList2.Add(new DictionaryNode2(109,"Forget about destroying everything." , "Her şeyi yok etme fikrine aklından çıkar.","Stay in one piece","Tek parça halinde kal"));
LanguageList2.Add(new DictionaryNode2(110,"Send a priest behind the enemy lines." , "Düşman sınırlarının arkasına bir rahip yolla.","Active Volcano","Aktif Volkan"));
LanguageList2.Add(new DictionaryNode2(111,"Use the fastest ranged character and make sure to dodge well." , "En hızlı karakterini kullan ve fake atmayı asla unutma.","Dodge Master","Savuşturma Ustası"));
LanguageList2.Add(new DictionaryNode2(112,"Pick your characters wisely." , "Karakterlerini akıllıca seç.","Hypnotize","Hipnotize"));
LanguageList2.Add(new DictionaryNode2(113,"Hope you can dodge the RIGHT way." , "Umarım SAĞ salim doğru yolu bulursun.","No one can be that perfect","Kimse bu kadar mükemmel olamaz"));
LanguageList2.Add(new DictionaryNode2(114,"It's time to upgrade your characters." , "Karakter seviyelerini arttırma zamanı.","Count Down","Geri Sayım"));
LanguageList2.Add(new DictionaryNode2(115,"Bait the goblin brutes." , "Dev goblinleri yemle.","Sneaky Bait","Sinsi Yemleme"));
LanguageList2.Add(new DictionaryNode2(116,"It's not a corn field, don't think you can go through easily." , "Bu bir mısır tarlası değil, karşıya ulaşmak düşündüğün kadar kolay olmayacaktır.","Cactus Field","Kaktüs Tarlası"));
LanguageList2.Add(new DictionaryNode2(117,"Carefully check where your characters fit in." , "Karakterinin nereye girebileceğini dikkatlice kontrol et.","Spear Head","Mızrak Başı"));
LanguageList2.Add(new DictionaryNode2(118,"If you can't quickly escape the crypt, an army will await you." , "Mezarlıktan hızlıca çıkamazsan, dışarıda seni bir ordu bekliyor olacak.","The Crypt","Mezarlık"));
LanguageList2.Add(new DictionaryNode2(119,"You can use fireballs to get rid of those clones." , "Klon askerlerinden kurtulmak için ateş topundan yararlanabilirsin.","Nothing is what it seems","Hiçbir şey göründüğü gibi değildir"));
LanguageList2.Add(new DictionaryNode2(120,"If they don't see you, then they cannot spawn." , "Eğer seni görmezlerse uyanamazlar.","Clone Soldiers","Klon Askerleri"));
LanguageList2.Add(new DictionaryNode2(121,"Find the open walls by destroying buildings." , "Binaları yıkarak, gizli geçitleri keşfet.","Yes it is possible...","Evet mümkün…"));
LanguageList2.Add(new DictionaryNode2(122,"Use a hard tank to potect your ranged characters." , "Menzilli karakterlerini korumak için ağır bir tank kullanmalısın.","Archery","Okçular"));
LanguageList2.Add(new DictionaryNode2(123,"Archers were easy? Lets see what you can do against bombers." , "Okçular kolay mıydı dersin, bide bombacılara karşı görelim seni.","Bombing","Bombardıman"));
LanguageList2.Add(new DictionaryNode2(124,"Don't get caught to the queen!!!." , "Kraliçeye yakalanma!","The Hive","Kovan"));
LanguageList2.Add(new DictionaryNode2(125,"Don't run from the bats, kill them." , "Yarasalardan kaçma, onları infaz et.","Burning Bats","Yanan Yarasalar"));
LanguageList2.Add(new DictionaryNode2(126,"Don't die more than 4 times." , "Dört canın varmış gibi oyna.","The Cube","Küp"));
LanguageList2.Add(new DictionaryNode2(127,"Dodge won't work this time, try to destroy them all." , "Tuzakları atlatmak bu sefer işe yaramayacak, her şeyi yok etmeyi denemelisin.","Burning Maze","Yanan Labirent"));
LanguageList2.Add(new DictionaryNode2(128,"Stop those mortars before attacking to the base." , "Ana kuleye saldırmadan bombardımandan kurtulman gerek.","Burning Shuriken","Yanan Shuriken"));
LanguageList2.Add(new DictionaryNode2(129,"Those stake traps have fatal damage, avoid contact." , "Kazıklardan uzak dur, ölümcül hasar verirler.","Mission Impossible","Görevimiz Tehlike"));
// This is the last entry, so a new one would take 131 to keep the numbering continuous.
LanguageList2.Add(new DictionaryNode2(130,"Your skills will be tested if you haven't bought the DRAGON." , "Bir ejderhan yoksa, yeteneklerin test edilecektir.","Against Time & Physics","Zaman ve Fiziğe Karşı"));
    }

    public static void Display()
    {
    }

    /// <summary>
    /// Returns the part of s before the first comma and writes that part to the Unity console with
    /// Debug.Log on every call. For example, "Heal,20" splits into {"Heal", "20"} and returns
    /// "Heal". A string with no comma comes back whole, a string that starts with a comma gives an
    /// empty result, and everything after the first comma is dropped. The method does not consult
    /// either language list.
    /// </summary>
    public string GetAdditionalTextOut(string s)
    {
        // For any non-null string, Split(',') yields at least one element, so reading a[0] never
        // goes out of range. A null s throws a NullReferenceException here, before anything is
        // logged.
        string[] a = s.Split(',');
        s = a[0];
        // Logs the trimmed value rather than the original input.
        Debug.Log(s);
        return s;
    }
    /// <summary>
    /// Looks up s in LanguageList and returns that entry's text in the user's language. The current
    /// language is read on every call, so a language change takes effect on the next lookup without
    /// rebuilding the lists. A key that is absent yields null, and so does a key whose stored text
    /// is null.
    /// </summary>
    public string FindString(string s)
    {
     
        // Any checks for a matching key using string ==, an exact, case-sensitive comparison; for
        // example, "play" does not match the key "Play". A null s matches only an entry whose key
        // is null.
        if (LanguageList.Any(q => q.Key == s))
        {
            // The list is scanned a second time to fetch the entry. FirstOrDefault returns the
            // earliest match, so if a key were recorded twice, the first copy wins. Because Any
            // has already confirmed a match, node is not null here.
            DictionaryNode node = LanguageList.FirstOrDefault(q => q.Key == s);
            // The language is read from the user object on the UserService singleton at call time.
            // If that user is null, this line throws a NullReferenceException instead of returning
            // a string.
            switch (Singleton<UserService>.Instance.user.language)
            {
                case Language.English:
                    return node.English;
                case Language.Turkish:
                    return node.Turkish;
                // Any other Language value falls back to the English text rather than failing.
                default:
                    return node.English;
            }
            
        }
        else
        {

            // A missing key returns null instead of throwing or returning the key itself. A caller
            // that uses the result as a string, for example by reading its Length, has to check
            // for null first.
            return null;
        }

    }

    

}
