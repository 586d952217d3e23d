using System.Collections.Generic;
using brilebex_lib;
using Xunit;

namespace ZamowienieBlachy.Tests
{
    [Collection("XL")]
    public class LogowanieTesty
    {
        [Fact]
        public void ZleHasloJestOdrzucaneADobrePrzyjmowane()
        {
            bool wynik = true;
            List<string> okna = Srodowisko.ZOknami(() => wynik = XLSession.XS.logujLight("ADMIN", "zle"));
            Assert.False(wynik);
            Assert.Contains(okna, o => o.Contains("Nieprawidłowy operator lub hasło"));
            Assert.True(XLSession.XS.logujXL("ADMIN", "admin"));
            Assert.Equal("Administrator", XLSession.XS.uzytkownicy.currentUser.Nazwisko);
            Assert.Equal("CENTRALA", XLSession.XS.struktura.currentCentrum.Nazwa);
        }
    }
}
