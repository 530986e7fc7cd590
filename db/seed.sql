-- financeiro2: the demo company, its user and the rows the screens need to open.
SET datestyle TO 'ISO, DMY';

INSERT INTO diversos (record_id, nome, cgc_cic) VALUES (1, 'EMPRESA DEMONSTRACAO LTDA', '11222333000181');

INSERT INTO usuarios (empresa_id, login, tipo_usuario, vendedor, caixa_id, nome_caixa) VALUES (1, 'ADMIN', 2, 1, 200, 'CAIXA 01');

INSERT INTO menus_itens (empresa_id, usuario, programa, descricao, tipo) VALUES
    (1, 'ADMIN', 'Fn_03_00', 'Boletos e remessas', 0),
    (1, 'ADMIN', 'Fn_06_00', 'Contratos', 0),
    (1, 'ADMIN', 'Fn_15_00', 'Relatório vendas por produto', 0),
    (1, 'ADMIN', 'Fn_18_00', 'Carnês', 0),
    (1, 'ADMIN', 'Fn_19_00', 'PDV', 0),
    (1, 'ADMIN', 'Fn_24_00', 'Boletos Banco do Brasil', 0),
    (1, 'ADMIN', 'Fn_24_10', 'Envio de boletos', 0),
    (1, 'ADMIN', 'Fi_19_00', 'Parâmetros financeiros de clientes', 0),
    (1, 'ADMIN', 'Fi_06_00', 'Lançamentos de caixa', 0),
    (1, 'ADMIN', 'Fa_16_00', 'Fechamento de caixa', 0),
    (1, 'ADMIN', 'Nt_02_00', 'CF-e', 22),
    (1, 'ADMIN', 'Nt_08_00', 'NFC-e', 0);

-- Fn_15_00 (sales by product), ids 100-199: clients 110-111, products 101-103 and service 105, price tables 1 and 2,
-- March 2021: NF-e 101-102 (103 reversed, 104 in April), CF-e 111 in two SAT series, NFC-e 121, RPS 131-132,
-- orders 101 invoiced, 102 closed, 103 quote.
INSERT INTO diversos (record_id, nome, cgc_cic) VALUES
    (110, 'CLIENTE ALFA LTDA', '11111111000191'),
    (111, 'CLIENTE BETA ME', '22222222000191');
INSERT INTO empresa_clientes (record_id, empresa_id, cliente_id) VALUES (110, 1, 110), (111, 1, 111);
INSERT INTO cfo (record_id, codigo, descricao) VALUES
    (110, 5102, 'VENDA DE MERCADORIA ADQUIRIDA DE TERCEIROS'),
    (111, 6102, 'VENDA DE MERCADORIA ADQUIRIDA DE TERCEIROS FORA DO ESTADO');
INSERT INTO estoque (record_id, empresa_id, codigo, nome, quantidade, situacao, data, marca, cf_codigo) VALUES
    (110, 1, '101', 'PRODUTO A', 10, true, '10/01/2021', 'MARCA X', '84713012'),
    (111, 1, '102', 'PRODUTO B', 5, true, '10/01/2021', 'MARCA Y', '85176255'),
    (112, 1, '103', 'PRODUTO C', 0, true, '10/01/2021', 'MARCA X', '84713012');
INSERT INTO estoque_venda (record_id, empresa_id, codigo, tabela, valor) VALUES
    (110, 1, '101', 1, 10), (111, 1, '101', 2, 9), (112, 1, '102', 1, 20),
    (113, 1, '102', 2, 18), (114, 1, '103', 1, 30), (115, 1, '103', 2, 27);
INSERT INTO nota (record_id, empresa_id, nota, uso, modelo_nota, cliente_id, data_emissao, estornada, serie_sat) VALUES
    (110, 1, 101, 6, 55, 110, '05/03/2021 10:00', false, ''),
    (111, 1, 102, 6, 55, 111, '20/03/2021 15:00', false, ''),
    (112, 1, 103, 6, 55, 110, '22/03/2021 09:00', true, ''),
    (113, 1, 104, 6, 55, 110, '02/04/2021 09:00', false, ''),
    (114, 1, 111, 22, 59, 110, '10/03/2021 11:00', false, '900001'),
    (115, 1, 111, 22, 59, 111, '11/03/2021 11:00', false, '900002'),
    (116, 1, 121, 21, 65, 111, '12/03/2021 11:00', false, '1'),
    (117, 1, 131, 12, 12, 111, '15/03/2021 14:00', false, ''),
    (118, 1, 132, 12, 12, 110, '16/03/2021 14:00', false, '');
INSERT INTO nota_item (record_id, empresa_id, nota, uso, modelo_nota, serie_sat, codigo, produto, ncm, marca, cfo, unitario, quantidade, valor_ipi, valor_icms_st, desconto, v_icms) VALUES
    (110, 1, 101, 6, 55, '', '101', 'PRODUTO A', '84713012', 'MARCA X', '5102', 10, 2, 1, 0.5, 0, 3.6),
    (111, 1, 101, 6, 55, '', '102', 'PRODUTO B', '85176255', 'MARCA Y', '5102', 20, 1, 1, 0, 2, 3.6),
    (112, 1, 102, 6, 55, '', '101', 'PRODUTO A', '84713012', 'MARCA X', '6102', 10, 4, 2, 1, 0, 4.8),
    (113, 1, 103, 6, 55, '', '101', 'PRODUTO A', '84713012', 'MARCA X', '5102', 10, 100, 0, 0, 0, 0),
    (114, 1, 104, 6, 55, '', '102', 'PRODUTO B', '85176255', 'MARCA Y', '5102', 20, 7, 0, 0, 0, 0),
    (115, 1, 111, 22, 59, '900001', '101', 'PRODUTO A', '84713012', 'MARCA X', '5102', 10, 1, 0, 0, 0, 1.8),
    (116, 1, 111, 22, 59, '900002', '102', 'PRODUTO B', '85176255', 'MARCA Y', '5102', 20, 2, 0, 0, 0, 7.2),
    (117, 1, 121, 21, 65, '1', '102', 'PRODUTO B', '85176255', 'MARCA Y', '5102', 20, 3, 0, 0, 0, 10.8),
    (118, 1, 131, 12, 12, '', '105', 'SERVICO DE INSTALACAO', '', '', '', 150, 1, 0, 0, 0, 0),
    (119, 1, 132, 12, 12, '', '105', 'SERVICO DE INSTALACAO', '', '', '', 150, 2, 0, 0, 0, 0);
INSERT INTO pedido (record_id, empresa_id, uso, pedido, cliente_id, situacao, caixa, emissao) VALUES
    (110, 1, 1, 101, 110, true, true, '12/03/2021 10:00'),
    (111, 1, 1, 102, 111, true, false, '15/03/2021 10:00'),
    (112, 1, 1, 103, 110, false, false, '18/03/2021 10:00');
INSERT INTO pedido_item (record_id, item, empresa_id, uso, pedido, codigo, produto, marca, unitario, quantidade) VALUES
    (110, 1, 1, 1, 101, '101', 'PRODUTO A', 'MARCA X', 10, 2),
    (111, 1, 1, 1, 102, '102', 'PRODUTO B', 'MARCA Y', 20, 1),
    (112, 1, 1, 1, 103, '101', 'PRODUTO A', 'MARCA X', 10, 5),
    (113, 2, 1, 1, 103, '102', 'PRODUTO B', 'MARCA Y', 20, 1);

-- Fn_24_00/Fn_24_03 (Banco do Brasil boletos), ids 400-499: the company's own client settings and main address
-- (record_id 400: the defaults of every client), its BB account (convênio 1234567 = stand-in default),
-- states 401-403 and cities 401-405, client 401 with its own settings, client 402 falling back to the company's,
-- BB boletos 401-403 (titulo = record_id). Rates in percent points.
INSERT INTO banco (record_id, banco, nome) VALUES (401, '001', 'BANCO DO BRASIL S.A.');
INSERT INTO empresa_bancos (record_id, empresa_id, emite_boleto, banco, agencia, dac_agencia, conta, dac_conta, carteira, aceite, documento, operacao, especie, seu_numero) VALUES
    (401, 1, true, '001', '1234', '5', '12345', '6', '17', 'N', '1234567', '1234567', '02', '1');
INSERT INTO estados (record_id, uf, pais_id) VALUES (401, 'SP', 31), (402, 'MG', 31), (403, 'RJ', 31);
INSERT INTO cidades (record_id, estado_id, nome_cidade) VALUES
    (401, 401, 'SAO PAULO'), (402, 401, 'CAMPINAS'), (403, 401, 'SANTOS'), (404, 402, 'BELO HORIZONTE'), (405, 403, 'RIO DE JANEIRO');
INSERT INTO diversos (record_id, nome, cgc_cic) VALUES
    (401, 'CLIENTE BB PROPRIO LTDA', '44444444000191'),
    (402, 'CLIENTE BB PADRAO ME', '55555555000191');
INSERT INTO diversos_enderecos (record_id, empresa_id, tipo_endereco, endereco, numero_imovel, bairro, cidade, estado, cep) VALUES
    (400, 1, 1, 'RUA DA EMPRESA', '1', 'CENTRO', 'SAO PAULO', 'SP', '01001000'),
    (401, 401, 1, 'RUA DAS FLORES', '100', 'CENTRO', 'CAMPINAS', 'SP', '13010000'),
    (402, 402, 1, 'AVENIDA BRASIL', '200', 'SAVASSI', 'BELO HORIZONTE', 'MG', '30140000');
INSERT INTO empresa_clientes (record_id, empresa_id, cliente_id, codigo_juro, txa_mensal_juro, codigo_desconto, txa_mensal_desconto, codigo_protesto, nro_dias_protesto, redespacho, iss) VALUES
    (400, 1, 1, 2, 1, 1, 0, 1, 5, 2, 2),
    (401, 1, 401, 1, 0.1, 2, 5, 1, 10, 1, 3),
    (402, 1, 402, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO sispag (record_id, empresa_id, titulo, cliente_id, nome, remessa, data, vencimento, valor, banco, agencia, conta, carteira, nosso_numero, ocorrencia) VALUES
    (401, 1, 401, 401, 'CLIENTE BB PROPRIO LTDA', 1, '01/12/2026', '10/01/2027', 150.00, '001', '1234', '12345', '17', '12345670000000401', 'NAO RECEBER APOS 30 DIAS DO VENCIMENTO'),
    (402, 1, 402, 402, 'CLIENTE BB PADRAO ME', 1, '01/12/2026', '20/01/2027', 250.00, '001', '1234', '12345', '17', '12345670000000402', ''),
    (403, 1, 403, 401, 'CLIENTE BB PROPRIO LTDA', 1, '01/12/2026', '10/02/2027', 90.00, '001', '1234', '12345', '17', '12345670000000403', '');

-- Fn_03_00 (boletos and remittance files), ids 300-399, titles 3001-3009: banks 341/033/237 and the accounts of company 1
-- (301 Itaú CNAB400 and 302 Santander CNAB240 issued by the company, 303 Bradesco CNAB400 issued by the bank, 304-305 a
-- second Itaú branch 5678 with wallets 109 and 112), parameter 55
-- whose folders are the relative path "Bancos" (beside the program; the code's own default is C:\Bancos\), clients 301 with
-- its own interest/fine/discount/protest settings, 302 falling back to the company's row (400), 303 with a protest without
-- days (a restriction), 304 without CEP (a remittance error); e-mail contacts: 301 one, 303 two. Open titles 3001-3009
-- (3003 already sent); sispag 301-305 on the Itaú account (303 in remittance 5, the others not sent), 306-307 on Santander,
-- 308 and 309 on Itaú branch 5678's wallets 109 and 112.
-- Every bank gets a 1x1 PNG logo, which the screen shows.
INSERT INTO banco (record_id, banco, nome) VALUES (301, '341', 'BANCO ITAU SA'), (302, '033', 'BANCO SANTANDER'), (303, '237', 'BANCO BRADESCO');
UPDATE banco SET logotipo = decode('iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==', 'base64') WHERE logotipo IS NULL;
INSERT INTO empresa_bancos (record_id, empresa_id, emite_boleto, banco, agencia, dac_agencia, conta, dac_conta, carteira, aceite, documento, operacao, especie, instrucoes, seu_numero) VALUES
    (301, 1, false, '341', '1234', '0', '12345', '6', '109', 'N', '', '', '01', 'NAO RECEBER APOS 30 DIAS DO VENCIMENTO', '2'),
    (302, 1, false, '033', '4321', '0', '1234567', '8', '101', 'N', '123456789012345', '', '02', '', '1'),
    (303, 1, true, '237', '1111', '1', '7654321', '0', '09', 'N', '1234567', '', '01', '', '2'),
    (304, 1, false, '341', '5678', '9', '56789', '0', '109', 'N', '', '', '01', '', '2'),
    (305, 1, false, '341', '5678', '9', '56789', '0', '112', 'N', '', '', '01', '', '2');
INSERT INTO empresa_parametro (record_id, empresa_id, item, campo_valor, campo_string, status, usuario, grupo, tabela) VALUES
    (301, 1, 55, 10, 'Bancos;Bancos;True;Segue em anexo os boletos.;DM;False;False;False;0;341;False;False;0|smtp.exemplo.com.br;boletos@exemplo.com.br;587;True;boletos;senha', true, 4, 1, 2);
INSERT INTO diversos (record_id, nome, cgc_cic) VALUES
    (301, 'CLIENTE JUROS PROPRIOS LTDA', '30130130000101'),
    (302, 'CLIENTE PADRAO DA EMPRESA ME', '30230230000102'),
    (303, 'CLIENTE SEM DIAS DE PROTESTO LTDA', '30330330000103'),
    (304, 'CLIENTE SEM CEP ME', '30430430000104');
INSERT INTO diversos_enderecos (record_id, empresa_id, tipo_endereco, endereco, numero_imovel, bairro, cidade, estado, cep) VALUES
    (301, 301, 1, 'RUA DAS PALMEIRAS', '301', 'CENTRO', 'SAO PAULO', 'SP', '01002-000'),
    (302, 302, 1, 'AVENIDA PAULISTA', '302', 'BELA VISTA', 'SAO PAULO', 'SP', '01310-100'),
    (303, 303, 1, 'RUA SÃO JOÃO', '303', 'CENTRO', 'CAMPINAS', 'SP', '13010-001'),
    (304, 304, 1, 'RUA SEM CEP', '304', 'CENTRO', 'SANTOS', 'SP', '');
INSERT INTO diversos_contatos (record_id, empresa_id, tipo, descricao) VALUES
    (301, 301, 3, 'financeiro@juros.com.br'), (302, 303, 3, 'contas@semdias.com.br'), (303, 303, 3, 'boletos@semdias.com.br');
INSERT INTO empresa_clientes (record_id, empresa_id, cliente_id, codigo_juro, txa_mensal_juro, redespacho, iss, codigo_desconto, txa_mensal_desconto, codigo_protesto, nro_dias_protesto, cod_dias_baixa, dias_baixa) VALUES
    (301, 1, 301, 1, 3, 2, 2, 1, 5, 2, 3, 1, 30),
    (302, 1, 302, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL),
    (303, 1, 303, 3, 0, 0, 0, 0, 0, 1, 0, 1, 30),
    (304, 1, 304, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO titulos (record_id, empresa_id, titulo, pedido, nota, vencimento, valor, sispag, complemento) VALUES
    (301, 1, 3001, 3001, 31, '10/01/2027', 1000.00, false, 'PEDIDO 3001'),
    (302, 1, 3002, 3002, 32, '15/01/2027', 500.00, false, 'PEDIDO 3002'),
    (303, 1, 3003, 3003, 33, '20/01/2027', 200.00, true, 'PEDIDO 3003'),
    (304, 1, 3004, 3004, 34, '12/01/2027', 300.00, false, 'PEDIDO 3004'),
    (305, 1, 3005, 3005, 35, '14/01/2027', 400.00, false, 'PEDIDO 3005'),
    (306, 1, 3006, 3006, 36, '18/01/2027', 600.00, false, 'PEDIDO 3006'),
    (307, 1, 3007, 3007, 37, '19/01/2027', 700.00, false, 'PEDIDO 3007'),
    (308, 1, 3008, 3008, 38, '21/01/2027', 800.00, false, 'PEDIDO 3008'),
    (309, 1, 3009, 3009, 39, '22/01/2027', 900.00, false, 'PEDIDO 3009');
INSERT INTO caixa_movimento (record_id, empresa_id, titulo, pedido, nota, diversos_id, vencimento, data, valor, uso, tipo, parcela) VALUES
    (301, 1, 3001, 3001, 31, 301, '10/01/2027', '01/12/2026 10:00', 1000.00, 1, 6, 1),
    (302, 1, 3002, 3002, 32, 302, '15/01/2027', '01/12/2026 10:00', 500.00, 1, 6, 1),
    (303, 1, 3003, 3003, 33, 301, '20/01/2027', '01/12/2026 10:00', 200.00, 1, 6, 1),
    (304, 1, 3004, 3004, 34, 303, '12/01/2027', '01/12/2026 10:00', 300.00, 1, 6, 1),
    (305, 1, 3005, 3005, 35, 304, '14/01/2027', '01/12/2026 10:00', 400.00, 1, 6, 1),
    (306, 1, 3006, 3006, 36, 302, '18/01/2027', '02/12/2026 10:00', 600.00, 1, 6, 1),
    (307, 1, 3007, 3007, 37, 301, '19/01/2027', '02/12/2026 10:00', 700.00, 1, 6, 1),
    (308, 1, 3008, 3008, 38, 302, '21/01/2027', '03/12/2026 10:00', 800.00, 1, 6, 1),
    (309, 1, 3009, 3009, 39, 301, '22/01/2027', '03/12/2026 10:00', 900.00, 1, 6, 1);
INSERT INTO sispag (record_id, empresa_id, titulo, cliente_id, nome, remessa, data, vencimento, valor, banco, agencia, conta, carteira, nosso_numero) VALUES
    (301, 1, 3001, 301, 'CLIENTE JUROS PROPRIOS LTDA', -1, '01/12/2026', '10/01/2027', 1000.00, '341', '1234', '12345', '109', '109/00003001-8'),
    (302, 1, 3002, 302, 'CLIENTE PADRAO DA EMPRESA ME', -1, '01/12/2026', '15/01/2027', 500.00, '341', '1234', '12345', '109', '109/00003002-6'),
    (303, 1, 3003, 301, 'CLIENTE JUROS PROPRIOS LTDA', 5, '01/12/2026', '20/01/2027', 200.00, '341', '1234', '12345', '109', '109/00003003-4'),
    (304, 1, 3004, 303, 'CLIENTE SEM DIAS DE PROTESTO LTDA', -1, '01/12/2026', '12/01/2027', 300.00, '341', '1234', '12345', '109', '109/00003004-2'),
    (305, 1, 3005, 304, 'CLIENTE SEM CEP ME', -1, '01/12/2026', '14/01/2027', 400.00, '341', '1234', '12345', '109', '109/00003005-0'),
    (306, 1, 3006, 302, 'CLIENTE PADRAO DA EMPRESA ME', -1, '02/12/2026', '18/01/2027', 600.00, '033', '4321', '1234567', '101', '0000000030068'),
    (307, 1, 3007, 301, 'CLIENTE JUROS PROPRIOS LTDA', -1, '02/12/2026', '19/01/2027', 700.00, '033', '4321', '1234567', '101', '0000000030076'),
    (308, 1, 3008, 302, 'CLIENTE PADRAO DA EMPRESA ME', -1, '03/12/2026', '21/01/2027', 800.00, '341', '5678', '56789', '109', '109/00003008-1'),
    (309, 1, 3009, 301, 'CLIENTE JUROS PROPRIOS LTDA', -1, '03/12/2026', '22/01/2027', 900.00, '341', '5678', '56789', '112', '112/00003009-9');

-- Fn_19_00 (PDV), ids 500-549: customer 233 is the code's default CONSUMIDOR-99999; customers 501 (credit limit
-- 1000,00) and 502; salespeople 511-513 (numbers 1-3 with commission %, 513 inactive); units 501-502; products 1001
-- and 1002 by barcode (1002 by lots, L2020 expired), 2001 sold by scale label (2001000019953 = 19,95); price tables
-- 1 and 2; manager GERENTE/1234; accounts 501-503; the PDV parameters (orders from 5001, titles from 5001,
-- nrocomum from 50001; discount cap 5 %; parameter 78 = payment types|ask before delete|edit unit price|...; cash
-- register CAIXA 01 of Fn_06's rows for ADMIN).
INSERT INTO diversos (record_id, nome, cgc_cic) VALUES
    (233, 'CONSUMIDOR', '99999'),
    (501, 'MARIA DA SILVA', '52998224725'),
    (502, 'COMERCIAL ALFA LTDA', '11444777000161'),
    (511, 'JOAO VENDEDOR', '11144477735'),
    (512, 'ANA VENDEDORA', '12345678909'),
    (513, 'PEDRO VENDEDOR', '98765432100');
INSERT INTO empresa_clientes (record_id, empresa_id, cliente_id, tipo_cadastro, numero, comissao_vendedor, vendedor_ativo, limite_credito) VALUES
    (500, 1, 233, 1, 0, 0, true, 0),
    (501, 1, 501, 1, 0, 0, true, 1000),
    (502, 1, 502, 1, 0, 0, true, 0),
    (511, 1, 511, 4, 1, 5, true, 0),
    (512, 1, 512, 4, 2, 3, true, 0),
    (513, 1, 513, 4, 3, 2, false, 0);
INSERT INTO unidade (record_id, abreviado) VALUES (501, 'UN'), (502, 'KG');
INSERT INTO estoque (record_id, empresa_id, codigo, nome, codigo_barra, unidade, medida_saida, tipo, quantidade, controla_lote) VALUES
    (501, 1, '1001', 'ARROZ TIPO 1 5KG', '7891000100103', 501, 501, 1, 200, false),
    (502, 1, '1002', 'FEIJAO CARIOCA 1KG', '7891000100202', 501, 501, 1, 40, true),
    (503, 1, '2001', 'QUEIJO MUSSARELA KG', '', 502, 502, 1, 20, false);
INSERT INTO estoque_venda (record_id, empresa_id, codigo, tabela, valor) VALUES
    (501, 1, '1001', 1, 25.90), (502, 1, '1001', 2, 24.50), (503, 1, '1002', 1, 8.50),
    (504, 1, '1002', 2, 7.90), (505, 1, '2001', 1, 39.90), (506, 1, '2001', 2, 37.90);
INSERT INTO produtos_lote (record_id, empresa_id, codigo, lote, quantidade, validade) VALUES
    (501, 1, '1002', 'L2020', 5, '01/01/2020'),
    (502, 1, '1002', 'L2030', 10, '31/01/2030'),
    (503, 1, '1002', 'L2031', 30, '30/06/2031');
INSERT INTO empresa_senhas (record_id, empresa_id, usuario, senha, tipo_usuario) VALUES (501, 1, 'GERENTE', '1234', 2);
INSERT INTO contas (record_id, empresa_id, auxiliar, descricao) VALUES
    (501, 1, 2105, 'COMISSOES A PAGAR'), (502, 1, 3105, 'DESPESAS COM COMISSOES'), (503, 1, 1105, 'BANCO CONTA MOVIMENTO');
INSERT INTO empresa_parametro (record_id, empresa_id, item, campo_valor, campo_string, status) VALUES
    (501, 1, 5, 5000, '', false),
    (502, 1, 9, 1, '2105|3105', false),
    (503, 1, 19, 50000, '', false),
    (504, 1, 29, 2, '', false),
    (505, 1, 31, 5000, '', false),
    (506, 1, 32, 0, '', false),
    (507, 1, 37, 5, '', false),
    (508, 1, 40, 1105, '', false),
    (509, 1, 53, 3, '', false),
    (510, 1, 68, 0, '', false),
    (511, 1, 78, 0, '1,2,3,4,5,6,8,19,21,22,23,24,25,28,29,30|true|true|false|false|false|false|0|false|0|false', true),
    (512, 1, 84, 3, '', false),
    (513, 1, 93, -1, '', false),
    (514, 1, 112, 0, '', true);

-- Fn_06_00/Fn_06_30 (contracts and service contracts), ids 200-299: the company's trade data, phone and e-mail
-- (contract header); clients 201 (company) and 202 (person) with address, phone and e-mail; salesperson 203
-- (number 203); unit 201; products 201-202; sales orders 200 (of contract 202, in progress), 201 and 202 (open, to
-- base contracts on), 204 (closed, of contract 201, concluded); service contract 203 with its order 203 (uso 36) of
-- two services; template 'LOCACAO PADRAO'; accounts 111 cash, 112 clients, 113 card receivable, 311 contract
-- revenue; parameters 25 (credit 311), 26 (cash 111), 48 (contract text), 62 (last contract number 203); payment
-- types (tabela 25) and those the company takes; cash register 'CAIXA 01' (password 1111), open.
INSERT INTO diversos (record_id, nome, cgc_cic) VALUES
    (201, 'CONSTRUTORA HORIZONTE LTDA', '12345678000195'),
    (202, 'CARLOS PEREIRA', '39053344705'),
    (203, 'MARCOS VENDEDOR', '11122233396');
INSERT INTO diversos_juridica (record_id, empresa_id, inscricao_estadual, nome_fantasia, inscricao_municipal, cnae_fiscal) VALUES
    (200, 1, '110042490114', 'DEMONSTRACAO', '1234567', '7732201'),
    (201, 201, '111222333444', 'HORIZONTE', '', '4120400');
INSERT INTO diversos_fisica (record_id, empresa_id, rg, carteira_profissional) VALUES (200, 202, '12.345.678-9', '1234567');
INSERT INTO diversos_enderecos (record_id, empresa_id, tipo_endereco, endereco, numero_imovel, bairro, cidade, estado, cep) VALUES
    (201, 201, 1, 'AVENIDA DAS OBRAS', '1500', 'JARDIM AMERICA', 'SAO PAULO', 'SP', '01430000'),
    (202, 202, 1, 'RUA DAS ACACIAS', '45', 'VILA NOVA', 'CAMPINAS', 'SP', '13020100');
INSERT INTO diversos_contatos (record_id, empresa_id, local, tipo, descricao) VALUES
    (200, 1, 1, 1, '(11) 3333-4444'), (201, 1, 1, 3, 'contato@demonstracao.com.br'),
    (202, 201, 1, 1, '(11) 98888-7777'), (203, 201, 1, 3, 'compras@horizonte.com.br'),
    (204, 202, 1, 1, '(19) 97777-6666'), (205, 202, 1, 3, 'carlos.pereira@email.com.br');
INSERT INTO empresa_clientes (record_id, empresa_id, cliente_id, tipo_cadastro, numero) VALUES
    (201, 1, 201, 1, 0), (202, 1, 202, 1, 0), (203, 1, 203, 4, 203);
INSERT INTO unidade (record_id, abreviado) VALUES (201, 'UN');
INSERT INTO estoque (record_id, empresa_id, codigo, nome, unidade, medida_saida, quantidade, marca) VALUES
    (201, 1, 'LOC-001', 'BETONEIRA 400 LITROS', 201, 201, 10, 'MAQBRAS'),
    (202, 1, 'LOC-002', 'ANDAIME TUBULAR 1,5M', 201, 201, 50, 'TUBOFORTE');
INSERT INTO pedido (record_id, empresa_id, uso, pedido, itens, cliente_id, vendedor, situacao, pedido_original, emissao, hora) VALUES
    (200, 1, 1, 200, 1, 201, 203, false, 'CT0202', '01/12/2026 09:00', '09:00'),
    (201, 1, 1, 201, 2, 201, 203, false, '', '10/12/2026 10:00', '10:00'),
    (202, 1, 1, 202, 1, 202, 203, false, '', '11/12/2026 11:00', '11:00'),
    (203, 1, 1, 204, 1, 201, 203, true, 'CT0201', '01/11/2026 09:00', '09:00'),
    (204, 1, 36, 203, 2, 202, 0, false, 'CT0203', '01/12/2026 00:00', '');
INSERT INTO pedido_item (record_id, item, empresa_id, uso, pedido, codigo, produto, marca, unidade, unidade_nro, estoque_id, produto_id, cfo, quantidade, unitario) VALUES
    (200, 1, 1, 1, 200, 'LOC-001', 'BETONEIRA 400 LITROS', 'MAQBRAS', 'UN', 201, 201, 201, '5949', 1, 350),
    (201, 1, 1, 1, 201, 'LOC-001', 'BETONEIRA 400 LITROS', 'MAQBRAS', 'UN', 201, 201, 201, '5949', 2, 350),
    (202, 2, 1, 1, 201, 'LOC-002', 'ANDAIME TUBULAR 1,5M', 'TUBOFORTE', 'UN', 201, 202, 202, '5949', 10, 25.5),
    (203, 1, 1, 1, 202, 'LOC-002', 'ANDAIME TUBULAR 1,5M', 'TUBOFORTE', 'UN', 201, 202, 202, '5949', 4, 25.5),
    (204, 1, 1, 1, 204, 'LOC-002', 'ANDAIME TUBULAR 1,5M', 'TUBOFORTE', 'UN', 201, 202, 202, '5949', 4, 25.5),
    (205, 1, 1, 36, 203, 'SRV-01', 'MANUTENCAO MENSAL', '', '', 0, 0, 0, '', 1, 300),
    (206, 2, 1, 36, 203, 'SRV-02', 'VISITA TECNICA', '', '', 0, 0, 0, '', 1, 150.5);
INSERT INTO caixa_movimento (record_id, empresa_id, pedido, uso, tipo, parcela, parcelas, valor, vencimento, data, diversos_id, historico) VALUES
    (200, 1, 200, 1, 8, 1, 1, 350, '01/12/2026', '01/12/2026 09:00', 201, 1),
    (201, 1, 204, 1, 8, 1, 1, 102, '01/11/2026', '01/11/2026 09:00', 201, 1);
INSERT INTO empresa_contratos (record_id, empresa_id, cliente_id, numero, clausula_id, implantacao, observacao, responsavel) VALUES
    (200, 1, 202, 200, 0, '01/12/2026', 'Contrato de Locação Pedido Nº 200', 'LOCACAO PADRAO|31/12/2026|0|201'),
    (201, 1, 201, 204, 0, '01/11/2026', 'Locação de andaimes - obra Pinheiros', 'LOCACAO PADRAO|30/11/2026|1|201'),
    (202, 1, 203, 203, 3, '01/12/2026', 'Contrato de Serviço Nº 203', '|30/11/2027|0|202');
INSERT INTO clausuras_contratuais (record_id, empresa_id, tipo_documento, nome_documento, logotipo, descricao) VALUES
    (200, 1, 'CONTRATO', 'LOCACAO PADRAO', true,
'CONTRATO DE LOCAÇÃO Nº #numero_contrato

LOCADORA: #nome_empresa (#nome_fantasia_empresa), CNPJ #cnpj_empresa, IE #inscricao_estadual_empresa, #nome_rua_empresa, #numero_imovel_empresa, #bairro_empresa, #cidade_empresa/#estado_empresa, CEP #cep_empresa, telefone #telefone_empresa, e-mail #email_empresa.
LOCATÁRIO: #nome_cliente_fornecedor, CPF/CNPJ #cpf_cnpj_cliente_fornecedor, #nome_rua_cliente_fornecedor, #numero_imovel_cliente_fornecedor, #bairro_cliente_fornecedor, #cidade_cliente_fornecedor/#estado_rua_cliente_fornecedor, CEP #cep_cliente_fornecedor, telefone #telefone_cliente_fornecedor, e-mail #email_cliente_fornecedor.
OBJETO: #descricao_contrato, conforme o pedido #pedido_contrato.
PRAZO: de #data_inicio_contrato a #data_fim_contrato, #tempo_contrato (#tempo_extenso) dias.
VALOR: R$ #valor_contrato (#valor_extenso).

#cidade_empresa, #data_completa.');
INSERT INTO contas (record_id, empresa_id, auxiliar, descricao) VALUES
    (200, 1, 111, 'CAIXA GERAL'), (201, 1, 112, 'CLIENTES A RECEBER'), (202, 1, 113, 'CIELO - CARTOES A RECEBER'), (203, 1, 311, 'RECEITA DE CONTRATOS');
INSERT INTO empresa_parametro (record_id, empresa_id, item, campo_valor, campo_string) VALUES
    (200, 1, 25, 311, ''), (201, 1, 26, 111, ''), (202, 1, 48, 0, ''), (203, 1, 62, 203, '');
INSERT INTO tabelasitens (record_id, tabela_id, item, descricao) VALUES
    (201, 25, 1, 'DINHEIRO'), (202, 25, 2, 'CARTÃO DÉBITO'), (203, 25, 3, 'CARTÃO CRÉDITO'), (204, 25, 4, 'CHEQUE'),
    (205, 25, 5, 'CREDIÁRIO'), (206, 25, 6, 'BOLETO'), (208, 25, 8, 'DUPLICATA'), (219, 25, 19, 'TRANSFERÊNCIA BANCÁRIA'),
    (221, 25, 21, 'VALE ALIMENTAÇÃO'), (222, 25, 22, 'VALE REFEIÇÃO'), (223, 25, 23, 'VALE PRESENTE'), (224, 25, 24, 'VALE COMBUSTÍVEL'),
    (225, 25, 25, 'OUTROS'), (228, 25, 28, 'CARTÃO DE CRÉDITO À VISTA'), (229, 25, 29, 'PGTO ONLINE'), (230, 25, 30, 'PIX'),
    (232, 25, 32, 'CASHBACK'), (233, 25, 33, 'PIX PARCELADO'), (234, 25, 34, 'CARTÃO DE CRÉDITO VISA'),
    (235, 25, 35, 'CARTÃO DE CRÉDITO MASTERCARD'), (236, 25, 36, 'CARTÃO DE CRÉDITO AMEX'), (237, 25, 37, 'CARTÃO DE CRÉDITO ELO');
INSERT INTO empresa_pagamentos (record_id, empresa_id, item, opcao) VALUES
    (201, 1, 1, true), (202, 1, 2, true), (203, 1, 3, true), (204, 1, 4, true), (205, 1, 5, true), (206, 1, 6, true),
    (208, 1, 8, true), (219, 1, 19, true), (221, 1, 21, true), (222, 1, 22, true), (223, 1, 23, true), (224, 1, 24, true),
    (225, 1, 25, true), (228, 1, 28, true), (229, 1, 29, true), (230, 1, 30, true);
INSERT INTO empresa_senhas (record_id, empresa_id, usuario, senha, tipo_usuario) VALUES (200, 1, 'CAIXA 01', '1111', 1);
INSERT INTO caixa (record_id, empresa_id, descricao, status) VALUES (200, 1, 'CAIXA 01', true);

-- Fn_19_00 PDV's closed sales (coupon, print, reversal, carnê, boleto), ids 550-599, orders and titles 5501-5599,
-- nrocomum 55000-55999: customer 550 with address (boletos); unit 550; products 5501 and 5502 (by lots, lot 550); cash register 550 (open);
-- orders 5501 (rows 550-559) and 5502 (rows 560-569, the one the tests reverse) closed without coupon as "Fechar Venda"
-- writes them: 2 x 5501 + 3 x 5502 (lot L5501) = 77,30, paid 37,30 in cash and 40,00 by boleto in two titles
-- (5501-5502, 5503-5504), stock already lowered; order 5503 (rows 570-579) closed with CF-e coupon 5503.
INSERT INTO diversos (record_id, nome, cgc_cic) VALUES (550, 'JOSE DOS SANTOS', '87654321937');
INSERT INTO empresa_clientes (record_id, empresa_id, cliente_id, tipo_cadastro, numero) VALUES (550, 1, 550, 1, 0);
INSERT INTO diversos_enderecos (record_id, empresa_id, tipo_endereco, endereco, numero_imovel, bairro, cidade, estado, cep) VALUES
    (550, 550, 1, 'RUA DO COMERCIO', '55', 'CENTRO', 'CAMPINAS', 'SP', '13010-050');
INSERT INTO unidade (record_id, abreviado) VALUES (550, 'UN');
INSERT INTO estoque (record_id, empresa_id, codigo, nome, codigo_barra, unidade, medida_saida, tipo, quantidade, controla_lote) VALUES
    (550, 1, '5501', 'CAFE TORRADO 500G', '7891000550103', 550, 550, 1, 15, false),
    (551, 1, '5502', 'ACUCAR CRISTAL 1KG', '7891000550202', 550, 550, 1, 27, true);
INSERT INTO estoque_venda (record_id, empresa_id, codigo, tabela, valor) VALUES (550, 1, '5501', 1, 25.90), (551, 1, '5502', 1, 8.50);
INSERT INTO produtos_lote (record_id, empresa_id, codigo, lote, quantidade, validade) VALUES (550, 1, '5502', 'L5501', 27, '31/12/2030');
INSERT INTO caixa (record_id, empresa_id, descricao, status) VALUES (550, 1, 'CAIXA PDV', true);
INSERT INTO pedido (record_id, empresa_id, uso, pedido, itens, cliente_id, vendedor, situacao, em_uso, status, caixa, atualizou_estoque,
        emissao, entrega, lancamento, data_servidor, hora, nrocomum, total_pedido, nome_maquina_uso) VALUES
    (550, 1, 1, 5501, 2, 550, 1, true, false, true, true, true, '12/12/2026 10:00', '12/12/2026 10:00', '12/12/2026 10:00', '12/12/2026 10:00', '10:00', 55000, 77.30, 'PDV01');
INSERT INTO pedido_item (record_id, item, empresa_id, uso, pedido, codigo, atualizou_estoque, unidade, produto, unidade_nro, estoque_id, produto_id,
        quantidade, unitario, cfo, lotes) VALUES
    (550, 1, 1, 1, 5501, '5501', true, 'UN', 'CAFE TORRADO 500G', 550, 550, 550, 2, 25.90, '5102', ''),
    (551, 2, 1, 1, 5501, '5502', true, 'UN', 'ACUCAR CRISTAL 1KG', 550, 551, 551, 3, 8.50, '5102', 'L5501;3;2;5502;550');
INSERT INTO caixa_movimento (record_id, empresa_id, caixa_id, tipo, vencimento, pedido, uso, parcela, parcelas, historico, cnpj_cic, valor, auxiliar,
        diversos_id, nome_conta, hora, data, status, nrocomum, titulo, datalimitedesconto) VALUES
    (550, 1, 550, 1, '12/12/2026', 5501, 1, 1, 1, 1, '87654321937', 37.30, 111, 550, 'JOSE DOS SANTOS-87654321937', '10:00', '12/12/2026 10:00', false, 55001, 0, '12/12/2026'),
    (551, 1, 550, 6, '12/01/2027', 5501, 1, 1, 2, 1, '87654321937', 20.00, 112, 550, 'JOSE DOS SANTOS-87654321937', '10:00', '12/12/2026 10:00', false, 55004, 5501, '12/12/2026'),
    (552, 1, 550, 6, '12/02/2027', 5501, 1, 2, 2, 1, '87654321937', 20.00, 112, 550, 'JOSE DOS SANTOS-87654321937', '10:00', '12/12/2026 10:00', false, 55004, 5502, '12/12/2026');
INSERT INTO corrente (record_id, empresa_id, historico_id, valor, data, status, complemento, caixa_id, auxiliar_conta, diversos_id, historico, hora,
        nome_conta, lancamento, numero, tipo, pedido, contra, situacao, nrocomum, uso) VALUES
    (550, 1, 1, 37.30, '12/12/2026 10:00', true, 'VENDA N°5501', 550, 111, 0, 'VENDA', '10:00', 'JOSE DOS SANTOS-87654321937', '12/12/2026 10:00', 55001, 1, 5501, true, true, 55001, 1),
    (551, 1, 1, -37.30, '12/12/2026', true, 'VENDA N°5501', 550, 111, 0, 'VENDA', '10:00', 'RECEITA DE CONTRATOS', '12/12/2026 10:00', 55002, 0, 5501, false, true, 55001, 1),
    (552, 1, 1, 40.00, '12/12/2026 10:00', true, 'VENDA N°5501', 550, 112, 550, 'VENDA', '10:00', 'JOSE DOS SANTOS-87654321937', '12/12/2026 10:00', 55004, 6, 5501, true, true, 55004, 1),
    (553, 1, 1, -40.00, '12/12/2026', true, 'VENDA N°5501', 550, 112, 0, 'VENDA', '10:00', 'RECEITA DE CONTRATOS', '12/12/2026 10:00', 55005, 0, 5501, false, true, 55004, 1);
INSERT INTO contrapartida (record_id, empresa_id, conta, contra, nrocomum) VALUES
    (550, 1, 55001, 55002, 55001), (551, 1, 55002, 55001, 55001), (552, 1, 55001, 55002, 55001), (553, 1, 55002, 55001, 55001),
    (554, 1, 55004, 55005, 55004), (555, 1, 55005, 55004, 55004), (556, 1, 55004, 55005, 55004), (557, 1, 55005, 55004, 55004);
INSERT INTO titulos (record_id, empresa_id, origem, vencimento, saldo, comissao, valor, situacao, baixas, complemento, nrocomum, pedido, titulo, posicao, sispag, sequencia_duplicata, uso) VALUES
    (550, 1, 55004, '12/01/2027', 20.00, 0, 20.00, true, 0, 'Venda - 5501 - Parc: 1/2', 55004, 5501, 5501, true, false, 0, 1),
    (551, 1, 55004, '12/02/2027', 20.00, 0, 20.00, true, 0, 'Venda - 5501 - Parc: 2/2', 55004, 5501, 5502, true, false, 0, 1);
INSERT INTO mensagens (record_id, empresa_id, tipo, numero, sequencia, descricao, modelo_nota) VALUES (550, 1, 7, 5501, 0, '|', 0);
INSERT INTO pedido (record_id, empresa_id, uso, pedido, itens, cliente_id, vendedor, situacao, em_uso, status, caixa, atualizou_estoque,
        emissao, entrega, lancamento, data_servidor, hora, nrocomum, total_pedido, nome_maquina_uso) VALUES
    (560, 1, 1, 5502, 2, 550, 1, true, false, true, true, true, '12/12/2026 11:00', '12/12/2026 11:00', '12/12/2026 11:00', '12/12/2026 11:00', '11:00', 55010, 77.30, 'PDV01'),
    (570, 1, 1, 5503, 1, 550, 1, true, false, true, true, true, '12/12/2026 12:00', '12/12/2026 12:00', '12/12/2026 12:00', '12/12/2026 12:00', '12:00', 55020, 25.90, 'PDV01');
INSERT INTO pedido_item (record_id, item, empresa_id, uso, pedido, codigo, atualizou_estoque, unidade, produto, unidade_nro, estoque_id, produto_id,
        quantidade, unitario, cfo, lotes) VALUES
    (560, 1, 1, 1, 5502, '5501', true, 'UN', 'CAFE TORRADO 500G', 550, 550, 550, 2, 25.90, '5102', ''),
    (561, 2, 1, 1, 5502, '5502', true, 'UN', 'ACUCAR CRISTAL 1KG', 550, 551, 551, 3, 8.50, '5102', 'L5501;3;2;5502;550'),
    (570, 1, 1, 1, 5503, '5501', true, 'UN', 'CAFE TORRADO 500G', 550, 550, 550, 1, 25.90, '5102', '');
INSERT INTO caixa_movimento (record_id, empresa_id, caixa_id, tipo, vencimento, pedido, uso, parcela, parcelas, historico, cnpj_cic, valor, auxiliar,
        diversos_id, nome_conta, hora, data, status, nrocomum, titulo, datalimitedesconto, nota, cupom, modelo_nota) VALUES
    (560, 1, 550, 1, '12/12/2026', 5502, 1, 1, 1, 1, '87654321937', 37.30, 111, 550, 'JOSE DOS SANTOS-87654321937', '11:00', '12/12/2026 11:00', false, 55011, 0, '12/12/2026', 0, 0, 0),
    (561, 1, 550, 6, '12/01/2027', 5502, 1, 1, 2, 1, '87654321937', 20.00, 112, 550, 'JOSE DOS SANTOS-87654321937', '11:00', '12/12/2026 11:00', false, 55014, 5503, '12/12/2026', 0, 0, 0),
    (562, 1, 550, 6, '12/02/2027', 5502, 1, 2, 2, 1, '87654321937', 20.00, 112, 550, 'JOSE DOS SANTOS-87654321937', '11:00', '12/12/2026 11:00', false, 55014, 5504, '12/12/2026', 0, 0, 0),
    (570, 1, 550, 1, '12/12/2026', 5503, 1, 1, 1, 1, '87654321937', 25.90, 111, 550, 'JOSE DOS SANTOS-87654321937', '12:00', '12/12/2026 12:00', false, 55021, 0, '12/12/2026', 5503, 5503, 22);
INSERT INTO corrente (record_id, empresa_id, historico_id, valor, data, status, complemento, caixa_id, auxiliar_conta, diversos_id, historico, hora,
        nome_conta, lancamento, numero, tipo, pedido, contra, situacao, nrocomum, uso) VALUES
    (560, 1, 1, 37.30, '12/12/2026 11:00', true, 'VENDA N°5502', 550, 111, 0, 'VENDA', '11:00', 'JOSE DOS SANTOS-87654321937', '12/12/2026 11:00', 55011, 1, 5502, true, true, 55011, 1),
    (561, 1, 1, -37.30, '12/12/2026', true, 'VENDA N°5502', 550, 111, 0, 'VENDA', '11:00', 'RECEITA DE CONTRATOS', '12/12/2026 11:00', 55012, 0, 5502, false, true, 55011, 1),
    (562, 1, 1, 40.00, '12/12/2026 11:00', true, 'VENDA N°5502', 550, 112, 550, 'VENDA', '11:00', 'JOSE DOS SANTOS-87654321937', '12/12/2026 11:00', 55014, 6, 5502, true, true, 55014, 1),
    (563, 1, 1, -40.00, '12/12/2026', true, 'VENDA N°5502', 550, 112, 0, 'VENDA', '11:00', 'RECEITA DE CONTRATOS', '12/12/2026 11:00', 55015, 0, 5502, false, true, 55014, 1),
    (570, 1, 1, 25.90, '12/12/2026 12:00', true, 'VENDA N°5503', 550, 111, 0, 'VENDA', '12:00', 'JOSE DOS SANTOS-87654321937', '12/12/2026 12:00', 55021, 1, 5503, true, true, 55021, 1),
    (571, 1, 1, -25.90, '12/12/2026', true, 'VENDA N°5503', 550, 111, 0, 'VENDA', '12:00', 'RECEITA DE CONTRATOS', '12/12/2026 12:00', 55022, 0, 5503, false, true, 55021, 1);
INSERT INTO contrapartida (record_id, empresa_id, conta, contra, nrocomum) VALUES
    (560, 1, 55011, 55012, 55011), (561, 1, 55012, 55011, 55011), (562, 1, 55011, 55012, 55011), (563, 1, 55012, 55011, 55011),
    (564, 1, 55014, 55015, 55014), (565, 1, 55015, 55014, 55014), (566, 1, 55014, 55015, 55014), (567, 1, 55015, 55014, 55014),
    (570, 1, 55021, 55022, 55021), (571, 1, 55022, 55021, 55021), (572, 1, 55021, 55022, 55021), (573, 1, 55022, 55021, 55021);
INSERT INTO titulos (record_id, empresa_id, origem, vencimento, saldo, comissao, valor, situacao, baixas, complemento, nrocomum, pedido, titulo, posicao, sispag, sequencia_duplicata, uso) VALUES
    (560, 1, 55014, '12/01/2027', 20.00, 0, 20.00, true, 0, 'Venda - 5502 - Parc: 1/2', 55014, 5502, 5503, true, false, 0, 1),
    (561, 1, 55014, '12/02/2027', 20.00, 0, 20.00, true, 0, 'Venda - 5502 - Parc: 2/2', 55014, 5502, 5504, true, false, 0, 1);
INSERT INTO mensagens (record_id, empresa_id, tipo, numero, sequencia, descricao, modelo_nota) VALUES (560, 1, 7, 5502, 0, '|', 0), (570, 1, 7, 5503, 0, '|', 0);
INSERT INTO nota (record_id, empresa_id, nota, uso, modelo_nota, pedido, cliente_id, data_emissao, status, serie_sat) VALUES
    (570, 1, 5503, 22, 22, 5503, 550, '12/12/2026 12:00', true, '900001');

-- Screens add their rows above this line.
-- Serial columns continue after the ids given above.
DO $$
DECLARE r record;
BEGIN
    FOR r IN SELECT c.table_name, c.column_name, pg_get_serial_sequence(c.table_name, c.column_name) AS seq
             FROM information_schema.columns c
             WHERE c.table_schema = 'public' AND pg_get_serial_sequence(c.table_name, c.column_name) IS NOT NULL
    LOOP
        EXECUTE format('SELECT setval(%L, COALESCE((SELECT max(%I) FROM %I), 0) + 1, false)', r.seq, r.column_name, r.table_name);
    END LOOP;
END $$;
