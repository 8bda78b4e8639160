/*
 * The game client against the stand-in: a call's request reaches it with its action and body, the
 * reply is read into the model with its message built from the call's parameters, and a request
 * that fails gives Errorcode 9999.
 */
using System.Collections.Generic;
using ly.Model;
using Xunit;

namespace SelreTec.Tests
{
    public class CommandTests
    {
        private const string Domain = "127.0.0.1:18090";

        [Fact]
        public void CallReachesServerAndReadsReplyWithParameterMessages()
        {
            using (Game game = new Game("{'copy.herofight':[[{'Errorcode':0,'Desc':'勝利','Finish':true}]],'legion.donate':[[{'Errorcode':1020,'Errordesc':'銅錢不足'}]]}"))
            {
                List<FightBoss> fight = ly.Command.FightShiLian(Domain, "/ly/api", "data=%5B3%2C7%5D", "?c=copy&a=herofight&t=", "惡來典韋", "7");
                Assert.Equal("copy.herofight data=%5B3%2C7%5D", game.Server.Requests[0]);
                Assert.True(fight[0].Finish);
                Assert.Equal("【試煉副本】-惡來典韋第7關,勝利", fight[0].Desc);

                List<Donate> donate = ly.Command.GroupDonate(Domain, "/ly/api", "data=%5B1001%2C1%2C50000%5D", "軍團等級", "5");
                Assert.Equal("legion.donate data=%5B1001%2C1%2C50000%5D", game.Server.Requests[1]);
                Assert.Equal(1020, donate[0].Errorcode);
                Assert.Equal("【軍團捐贈】-軍團等級捐贈5萬銅錢,銅錢不足", donate[0].Errordesc);
            }
        }

        [Fact]
        public void RefusedConnectionGives9999()
        {
            List<EnterLegionShop> shop = ly.Command.EnterLegionShop(Domain, "/ly/api");
            Assert.Single(shop);
            Assert.Equal(9999, shop[0].Errorcode);
        }
    }
}
