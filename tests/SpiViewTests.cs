/*
 * Runs the SPI view on a board whose link answers every text containing "|11," with "Timeout!" and
 * passes all other texts to a TextLink over a BoardModel. After each of the two SPI send paths,
 * the board must no longer report IsBusy.
 */
using System.Windows.Forms;
using MiniStm32NordaLor_CoreLibrary;
using MiniStm32NordaLor_CoreLibrary.Views;
using StandInBoard;
using Xunit;

namespace Tests
{
    /// <summary>The SPI view on the stand-in board whose SPI read-back never comes.</summary>
    public class SpiViewTests
    {
        [Fact]
        public void NoSpiReply_LeavesTheBoardFree()
        {
            // The model's log lines are discarded.
            var link = new TextLink(new BoardModel { Log = text => { } });
            var board = new MiniStm32BoardNordaLor(ConnectionType.UART);
            board.Event_Transmission_Text += tx => tx.Contains("|11,") ? "Timeout!" : link.HandleLine(tx);
            // SPI is configured first, so both sends reach the transfer step whose reply is
            // replaced.
            board.SetSpiConfig(2, 0, 8, 5, 0);
            var spi = new UC_SPI();
            spi.Init(board);

            Program.Get<TextBox>(spi, "txt_hid_Spi1TxArray8").Text = "A5";
            Program.Enter(spi, "Txt_hid_Spi1TxArray8_KeyDown");
            Assert.False(board.IsBusy);
            Program.Get<TextBox>(spi, "txtSpiTransCnt8").Text = "1";
            Program.Get<TextBox>(spi, "txtSpiMasterTransData8").Text = "A5";
            Program.Enter(spi, "txtSpiMasterTransData8_KeyDown");
            Assert.False(board.IsBusy);
        }
    }
}
