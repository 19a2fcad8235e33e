/*
 * Keeps orders and product stock counts in step as orders move through the saved, ordered and
 * received statuses. Each save rewrites the order's items. A save or change that leaves the stored
 * status Received copies ordered quantity and price into the received fields and adds each
 * quantity to its product's stock. Stock changes reload the product by Id, warn through the
 * interact-back interface when stock falls below its warning level, and save the product. Stock on
 * order is summed from the items of orders in the ordered status.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using RalriNix;
using Garrorio.Studio.DataAccess;
using System.Data.Common;
using System.Windows.Forms;

using Garrorio.Studio.Entity;

namespace Garrorio.Studio.BusinessLogic
{
    public class StockBL
    {
        /// <summary>
        /// Shared data-access objects created when the object is built; several methods instead
        /// create their own per call.
        /// </summary>
        public OrderDA DA = new OrderDA(BLUtils.GetSession());
        public OrderItemDA ItemDA = new OrderItemDA(BLUtils.GetSession());

        public bool CreateOrder(Order order, IList ItemsList)
        {
            new OrderDA(BLUtils.GetSession()).Insert(order);
            // Items are written after the order so each can reference it. They are also written
            // before the stock update, because that update reads the items back from the stored
            // order.
            DeleteOrderItemsAndInsert(order, ItemsList);
            
            // An order saved with the status Received adds its item quantities to stock. The order
            // form saves an order it opened as received without UpdateOrder, so that is done once.
            if (order.Status == OrderConstants.Status_Received)
                UpdateCurrentStockOfOrder(order);
            return true;
        }

        public bool UpdateOrder(Order order, IList ItemsList)
        {
            new OrderDA(BLUtils.GetSession()).Update(order);
            DeleteOrderItemsAndInsert(order, ItemsList);
            
            // The stock increase runs on each call that saves the status Received.
            if (order.Status == OrderConstants.Status_Received)            
                UpdateCurrentStockOfOrder(order);            
            return true;
        }

        public bool UpdateCurrentStockOfOrder(Order order)
        {
            OrderItemDA itemDA = new OrderItemDA(BLUtils.GetSession());
            OrderDA orderDA = new OrderDA(BLUtils.GetSession());

            // Reloads the order so the stored status and stored items decide the update, not the
            // object passed in; a missing order throws.
            Order insertedOrder = orderDA.GetById(order.Id);

            if (insertedOrder != null)
            {
                if (insertedOrder.Status == OrderConstants.Status_Received)
                {
                    foreach (OrderItem item in insertedOrder.GetOrderItemList())
                    {
                        item.ReceivedQuantity = item.OrderedQuantity; // Here simply updating Received Quantity as same as Ordered Quantity
                        item.ReceivedPrice = item.OrderedPrice; // Here simply updating Received Price as same as Ordered Price
                        itemDA.Update(item);

                        // Increases stock by the received quantity just set, which equals the
                        // ordered quantity.
                        UpdateCurrentStockOfProduct(item.Product, item.ReceivedQuantity, UpdateStockType.Increase);
                    }
                }
                // Any stored status other than Received makes the call throw instead of returning
                // false.
                if (insertedOrder.Status != OrderConstants.Status_Received)
                    throw new ApplicationException("Order status is not Received!");
                return true;
            }
            else
                throw new ApplicationException("Order returned null in reloading!");
        }

        public bool ChangeOrderToOutstanding(Order order)
        {
            order.Status = OrderConstants.Status_Ordered;
            order.OrderedDate = BLUtils.GetCurrentDateTime();
            return DA.Update(order);
        }

        public bool ChangeOrderToReceived(Order order)
        {
            order.Status = OrderConstants.Status_Received;
            order.ReceivedDate = BLUtils.GetCurrentDateTime();
            // The status must be saved first, because UpdateCurrentStockOfOrder reloads the order
            // and throws unless the stored status is Received.
            DA.Update(order);
            return UpdateCurrentStockOfOrder(order);
        }

        public void DeleteOrderItemsAndInsert(Order order, IList ItemsList)
        {
            // All existing items of the order are deleted first, so an empty list leaves the order
            // with no items.
            ItemDA.DeleteByOrder(order);            
            foreach (OrderItem item in ItemsList)
            {
                item.Order = order;
                ItemDA.Insert(item);
            }
        }

        public bool CanMakeOrderReceived(Order order)
        {
            return true;
        }

        public IList GetSavedOrders()
        {            
            return DA.FindAll(new EqualsFilter("Status", OrderConstants.Status_Save));            
        }

        public IList GetOutstandingOrders()
        {            
            return DA.FindAll(new EqualsFilter("Status", OrderConstants.Status_Ordered));
        }

        public IList GetReceivedOrders()
        {
            return DA.FindAll(new EqualsFilter("Status", OrderConstants.Status_Received));
        }

        public IList GetDateLimitedReceivedOrders()
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("Status", OrderConstants.Status_Received));
            // Keeps received orders whose received date, by calendar day, is no earlier than six
            // months before the current date.
            filter.Add(new GreaterThanOrEqualsFilter("ReceivedDate", BLUtils.GetCurrentDateTime().AddMonths(-6), MatchType.DateOnly));
            return DA.FindAll(filter);
        }

        public double UpdateCurrentStockOfProduct(Product product, double DiffStock, UpdateStockType ttype)
        {
            ProductDA productDA = new ProductDA(BLUtils.GetSession());
            Product insertedProduct = productDA.GetById(product.Id);

            // Any type other than Increase subtracts. For example, stock of 5 decreased by 2 gives
            // 3; with a warning level of 10, the warning is shown before 3 is saved and returned.
            if (ttype == UpdateStockType.Increase)
                insertedProduct.CurrentStock = insertedProduct.CurrentStock + DiffStock;
            else
                insertedProduct.CurrentStock = insertedProduct.CurrentStock - DiffStock;

            if (insertedProduct.CurrentStock < insertedProduct.WarningStock)
            {
                // Convert.ToInt32 rounds to a whole number for the message only; the stored stock
                // keeps its fraction.
                string currentStock = Convert.ToInt32(insertedProduct.CurrentStock).ToString();
                string warningStock = Convert.ToInt32(insertedProduct.WarningStock).ToString();
                BLUtils.GetInteractBackInterface().Warn(String.Format("Current stock of {0} is below Warning level!\n\nCurrent Stock: {1}\nWarning Level: {2}", insertedProduct.Name, currentStock, warningStock));
            }

            productDA.Update(insertedProduct);

            return insertedProduct.CurrentStock;
        }

        public bool ConfirmReceival()
        {
            return BLUtils.GetInteractBackInterface().Confirm("Are you sure you wanted to make this Order as Received?", "Updations of Product stock count will be done on making Order Received.");           
        }

        public bool SetProductCurrentStock(Product product, double NewCount)
        {
            ProductDA productDA = new ProductDA(BLUtils.GetSession());
            // Sets the count on the object passed in and saves it without reloading, unlike
            // UpdateCurrentStockOfProduct.
            product.CurrentStock = NewCount;
            return productDA.Update(product);
        }

        public double GetStockOnOrder(Product product)
        {
            double stock = 0;
            // Only orders in the ordered status count, so saved and received orders add nothing.
            // Two outstanding orders holding 4 and 6 of the product give 10.
            foreach (Order order in GetOutstandingOrders())
            {
                foreach (OrderItem item in order.GetOrderItemList())
                {
                    if (item.Product.Id == product.Id)
                        stock += item.OrderedQuantity;
                }
            }

            return stock;
        }
    }
}
