/*
 * Sends one stock-in through IFirmStockInProvider and checks, using the fixture's record of what
 * the server received, that every header and product field arrives intact.
 */
using Microsoft.Extensions.DependencyInjection;
using Tobacco.Firm.GrpcClient.Abstractions;
using Tobacco.Firm.GrpcClient.Models;
using Xunit;

namespace Tobacco.Firm.GrpcClient.Tests
{
    /// <summary>
    /// Shares the one ServerFixture, and its record of received stock-ins, with the other "server"
    /// test classes.
    /// </summary>
    [Collection("server")]
    public class FirmStockInProviderTests
    {
        private readonly ServerFixture _fixture;

        public FirmStockInProviderTests(ServerFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public async Task InStock_SendsTheStockInWithItsProducts()
        {
            var stockIn = new FirmStockIn
            {
                Customer = "张三",
                DeliveryOrderId = "D20261215-01",
                TotalQuantity = 3,
                TotalAmount = 25.75m,
                Products = new[]
                {
                    new FirmStockInProduct { ProductCode = "P001", ProductName = "红塔山（软经典）", ChannelProductName = "软红塔", Price = 8.25m, InQuantity = 1, TotalAmount = 8.25m },
                    new FirmStockInProduct { ProductCode = "P002", ProductName = "白沙（硬精品）", ChannelProductName = "精白沙", Price = 8.75m, InQuantity = 2, TotalAmount = 17.5m }
                }
            };

            await _fixture.Services.GetRequiredService<IFirmStockInProvider>().InStockAsync(stockIn);

            // The record is found by its delivery order id because the shared list may also hold
            // stock-ins from other tests; Assert.Single also fails if this one was received twice.
            var received = Assert.Single(_fixture.StockIns.Received, a => a.DeliveryOrderId == "D20261215-01");
            // FirmCode was never set, so it arrives as null, and the sent 25.75m is compared with
            // the double 25.75, so the amount is received as a double of equal value.
            Assert.Equal(((string?)null, "张三", 3, 25.75), (received.FirmCode, received.Customer, received.TotalQuantity, received.TotalAmount));
            // ChannelProductName on the sent product is read back as FirmProductName, and the
            // products must arrive in the order they were sent.
            Assert.Equal(new[] { ("P001", "红塔山（软经典）", "软红塔", 8.25, 1, 8.25), ("P002", "白沙（硬精品）", "精白沙", 8.75, 2, 17.5) },
                received.Products.Select(a => (a.ProductCode, a.ProductName, a.FirmProductName, a.Price, a.InQuantity, a.TotalAmount)));
        }
    }
}
