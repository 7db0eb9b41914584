/*
 * Maps an order row onto Order and lets its six order-detail columns move together as one
 * OrderProperties object, so they can be edited apart from the rest of the row.
 */
using dalleTia.Common.DataMapper;

namespace dalleTia.Client.Model.DataSets.Runsheets;

/// <summary>
/// An order: a named file (its FileNumber) that groups runsheets, with its properties.
/// </summary>
[DataMapperTable("Order")]
public class Order
{
	[DataMapperColumn] public int OrderID { get; set; }
	[DataMapperColumn] public string FileNumber { get; set; }
	[DataMapperColumn] public string Description { get; set; }
	[DataMapperColumn] public DateTime DateCreated { get; set; }
	[DataMapperColumn] public DateTime? DateDeleted { get; set; }
	[DataMapperColumn] public bool IsMarkedForDelete { get; set; }
	[DataMapperColumn] public int LiveRunsheetCount { get; set; }
	[DataMapperColumn] public int DeletedRunsheetCount { get; set; }
	[DataMapperColumn] public string CurrentUsers { get; set; }
	[DataMapperColumn] public string OrderType { get; set; }
	[DataMapperColumn] public string OrderSeller { get; set; }
	[DataMapperColumn] public string OrderBuyer { get; set; }
	[DataMapperColumn] public string OrderLegal { get; set; }
	[DataMapperColumn] public string OrderAddress { get; set; }
	[DataMapperColumn] public string OrderAmount { get; set; }

	/// <summary>
	/// Copies the six columns into a new object whose names drop the Order prefix, so OrderType
	/// becomes Type and so on. Edits to that object do not touch the order until SetOrderProperties
	/// is called.
	/// </summary>
	public OrderProperties GetOrderProperties() => new OrderProperties { Type = OrderType, Seller = OrderSeller, Buyer = OrderBuyer, Legal = OrderLegal, Address = OrderAddress, Amount = OrderAmount };

	/// <summary>
	/// Writes all six values back in one tuple assignment, nulls included. The properties argument
	/// must not be null, or a NullReferenceException is thrown.
	/// </summary>
	public void SetOrderProperties(OrderProperties properties) =>
		(OrderType, OrderSeller, OrderBuyer, OrderLegal, OrderAddress, OrderAmount) = (properties.Type, properties.Seller, properties.Buyer, properties.Legal, properties.Address, properties.Amount);
}

/// <summary>
/// The advanced options of an order.
/// </summary>
public class OrderProperties
{
	public string Type { get; set; }
	public string Seller { get; set; }
	public string Buyer { get; set; }
	public string Legal { get; set; }
	public string Address { get; set; }
	public string Amount { get; set; }
}
