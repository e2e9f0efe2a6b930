/*
 * Lists the direct child operands of a criteria node, so that a caller can walk a criteria tree
 * one level at a time. Leaf nodes yield an empty sequence, and composite nodes yield their
 * operands in declaration order. The class holds no state, so the single shared instance can be
 * used from anywhere.
 */
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace DevExpress.Diagram.Core {
    class CriteriaHierarchyVisitor : IClientCriteriaVisitor<IEnumerable<CriteriaOperator>> {
        /// <summary>
        /// The private constructor below makes this the only instance.
        /// </summary>
        public static readonly CriteriaHierarchyVisitor Instance = new CriteriaHierarchyVisitor();
        private CriteriaHierarchyVisitor() { }
        IEnumerable<CriteriaOperator> IClientCriteriaVisitor<IEnumerable<CriteriaOperator>>.Visit(OperandProperty theOperand) {
            yield break;
        }
        IEnumerable<CriteriaOperator> ICriteriaVisitor<IEnumerable<CriteriaOperator>>.Visit(BinaryOperator theOperator) {
            // Binary operators yield two children, left operand first and then right.
            yield return theOperator.LeftOperand;
            yield return theOperator.RightOperand;
        }
        IEnumerable<CriteriaOperator> ICriteriaVisitor<IEnumerable<CriteriaOperator>>.Visit(InOperator theOperator) {
            yield return theOperator.LeftOperand;
            // The tested expression comes first, followed by each candidate value in list order.
            foreach(var op in theOperator.Operands)
                yield return op;
        }
        IEnumerable<CriteriaOperator> ICriteriaVisitor<IEnumerable<CriteriaOperator>>.Visit(OperandValue theOperand) {
            yield break;
        }
        IEnumerable<CriteriaOperator> ICriteriaVisitor<IEnumerable<CriteriaOperator>>.Visit(FunctionOperator theOperator) {
            // The operand collection is returned as it is, with no iterator around it.
            return theOperator.Operands;
        }
        IEnumerable<CriteriaOperator> ICriteriaVisitor<IEnumerable<CriteriaOperator>>.Visit(GroupOperator theOperator) {
            return theOperator.Operands;
        }
        IEnumerable<CriteriaOperator> ICriteriaVisitor<IEnumerable<CriteriaOperator>>.Visit(UnaryOperator theOperator) {
            yield return theOperator.Operand;
        }
        IEnumerable<CriteriaOperator> ICriteriaVisitor<IEnumerable<CriteriaOperator>>.Visit(BetweenOperator theOperator) {
            // Three children, in order: the tested value, then the lower bound, then the upper
            // bound.
            yield return theOperator.TestExpression;
            yield return theOperator.BeginExpression;
            yield return theOperator.EndExpression;
        }
        IEnumerable<CriteriaOperator> IClientCriteriaVisitor<IEnumerable<CriteriaOperator>>.Visit(AggregateOperand theOperand) {
            // Aggregate and join operands yield no children here, so a walk stops at them just as
            // it does at properties and values.
            yield break;
        }
        IEnumerable<CriteriaOperator> IClientCriteriaVisitor<IEnumerable<CriteriaOperator>>.Visit(JoinOperand theOperand) {
            yield break;
        }
    }
}
