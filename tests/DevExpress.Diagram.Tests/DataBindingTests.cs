/*
 * Binds four employees to a diagram through DiagramOrgChartBehavior. It checks that each employee
 * gets a shape and each manager link gets one connector, running from manager to employee, with
 * the employee laid out lower.
 */
using System.Linq;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.XtraDiagram;
using Xunit;

namespace DevExpress.Diagram.Tests {
	public class DataBindingTests {
		public class Employee {
			public int Id { get; set; }
			public int? ManagerId { get; set; }
			public string Name { get; set; }
		}
		[Fact]
		public void OrgChartGeneratesItemsAndConnectorsFromParentLinks() {
			var employees = new[] {
				new Employee { Id = 1, Name = "Ann" },
				new Employee { Id = 2, ManagerId = 1, Name = "Bob" },
				new Employee { Id = 3, ManagerId = 1, Name = "Cid" },
				new Employee { Id = 4, ManagerId = 3, Name = "Dee" },
			};
			var diagram = new DiagramControl();
			new DiagramOrgChartBehavior { ItemsSource = employees, KeyMember = "Id", ParentMember = "ManagerId", TextMember = "Name" }.Attach(diagram);
			IDiagramShape[] shapes = diagram.Items.OfType<IDiagramShape>().ToArray();
			IDiagramConnector[] connectors = diagram.Items.OfType<IDiagramConnector>().ToArray();
			// The names are sorted before comparing, so the order in which shapes are created does
			// not matter.
			Assert.Equal(new[] { "Ann", "Bob", "Cid", "Dee" }, shapes.Select(x => x.Content).OrderBy(x => x));
			// Only the three employees with a ManagerId produce connectors; Ann has none.
			Assert.Equal(3, connectors.Length);
			foreach(Employee employee in employees.Where(x => x.ManagerId.HasValue)) {
				IDiagramConnector connector = connectors.Single(x => ((Employee)x.EndItem.DataContext).Id == employee.Id);
				Assert.Equal(employee.ManagerId, ((Employee)connector.BeginItem.DataContext).Id);
				// A larger Y means lower on the diagram.
				Assert.True(connector.EndItem.Position.Y > connector.BeginItem.Position.Y, "the tree layout puts " + employee.Name + " below the manager");
			}
		}
	}
}
